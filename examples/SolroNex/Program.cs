/*
 * Walks the configuration through ISolroNex with integer tokens: each GetFirst call sets a token
 * and each GetNext call moves it on, and a loop ends once the token is negative. The same nToken
 * serves the device loop, then the configuration loop, and at the end receives the token of the
 * added device. An argument that fails any check, or a file that fails to load, gives the usage
 * line and exit code 1.
 */
using System;
using System.IO;
using SolroNex;

// Loads the configuration file it is given, lists its devices and configurations, adds a filter
// wheel, sets its serial number and saves: to the machine's configuration and back into the file.
class Program
{
    static int Main(string[] args)
    {
        ISolroNex cm = new ConfigManager();
        // The || short-circuits, so the file is loaded only for a single existing argument ending
        // in .xml, and it is loaded by its full path.
        if (args.Length != 1 || !args[0].EndsWith(".xml") || !File.Exists(args[0]) || !cm.ConfigFileLoadFrom(Path.GetFullPath(args[0])))
        {
            Console.WriteLine("usage: SolroNexExample.exe <existing file.xml>");
            return 1;
        }
        int nToken = -1, nDev = -1;
        object oName, oId, oDevName, oDevId, oSerial;
        for (cm.GetFirstDevice(ref nToken, out oName, out oId); nToken >= 0; cm.GetNextDevice(ref nToken, out oName, out oId))
        {
            cm.GetDeviceSerialNum(nToken, out oSerial);
            Console.WriteLine("device {0} \"{1}\" serial \"{2}\"", oId, oName, oSerial);
        }
        for (cm.GetFirstConfig(ref nToken, out oName, out oId); nToken >= 0; cm.GetNextConfig(ref nToken, out oName, out oId))
        {
            Console.Write("configuration {0} \"{1}\":", oId, oName);
            // A separate nDev token walks each configuration's devices, which leaves the outer
            // nToken where the configuration loop needs it.
            for (cm.GetFirstDeviceByConfig(ref nDev, oId, out oDevName, out oDevId); nDev >= 0; cm.GetNextDeviceByConfig(ref nDev, oId, out oDevName, out oDevId))
                Console.Write(" {0}", oDevId);
            Console.WriteLine();
        }
        cm.AddNewDeviceComponentFromNextId((int)jyDeviceClassCM.jyDevClassAccessory, (int)jyDeviceTypeCM.jyDevTypeFW, out oId);
        // SetDeviceSerialNum takes a token rather than an id, so the new id is looked up first; an
        // id of 7, for example, gets the serial "SN-7".
        cm.GetDeviceIndexToken(oId, ref nToken);
        cm.SetDeviceSerialNum(nToken, "SN-" + oId);
        // The && short-circuits, so the file is rewritten only when ConfigFileSave succeeds, and
        // "saved" prints False if either call fails; the exit code is 0 either way.
        Console.WriteLine("added {0}, saved: {1}", oId, cm.ConfigFileSave() && cm.ConfigFileSaveAs(Path.GetFullPath(args[0])));
        return 0;
    }
}
