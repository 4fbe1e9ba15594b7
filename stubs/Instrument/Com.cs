// Stand-in for COM class activation under Mono: `new` on the two COM classes the plug-in creates
// (the configuration browser and the sample changer) calls CoCreateInstance in ole32, which
// stubs/ole32 builds as libole32.so beside this assembly; its CoCreateInstance calls the factory
// registered here, which hands out the stand-ins of Configuration.cs.
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using BeltaDex;
using JYCONFIGBROWSERCOMPONENTLib;
using TalsaNix;

namespace Instrument
{
    public static class Com
    {
        delegate int Factory(ref Guid clsid, ref Guid iid, out IntPtr obj);

        [DllImport("ole32")]
        static extern void SetComFactory(Factory factory);

        [DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        // Kept here so the collector doesn't take the delegate that native code calls.
        static Factory factory;

        /// <summary>Registers the factory; call it before the plug-in creates a COM object.</summary>
        public static void Register()
        {
            // A test runner that shadow-copies assemblies leaves libole32.so behind: load it from the
            // build folder (RTLD_NOW | RTLD_GLOBAL), so that "ole32" finds it loaded. Mono looks the
            // library up when it compiles the caller, hence the call in a method of its own.
            dlopen(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Com).Assembly.CodeBase).LocalPath), "libole32.so"), 0x102);
            SetFactory();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void SetFactory()
        {
            SetComFactory(factory = Create);
        }

        static int Create(ref Guid clsid, ref Guid iid, out IntPtr obj)
        {
            object o = clsid == typeof(JYConfigBrowerInterfaceClass).GUID ? new Configuration().As<IJYConfigBrowerInterface>()
                : clsid == typeof(JYSampleChangerInterfaceClass).GUID ? new Device(new XElement("Device")).As<IJYSampleChangerReqd>() : null;
            obj = o == null ? IntPtr.Zero : Marshal.GetIUnknownForObject(o);
            return o == null ? unchecked((int)0x80040154) : 0; // REGDB_E_CLASSNOTREG
        }
    }
}
