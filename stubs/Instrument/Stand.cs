// Stand-in machinery for the host program's COM components: builds at run time a class that
// implements a COM interface by handing every call to Call(name, arguments) of a stand-in, so each
// stand-in answers only the members the plug-in calls. Unlike a RealProxy, an object of such a
// class can be handed out through COM (Com.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Instrument
{
    public abstract class Stand
    {
        static readonly ModuleBuilder Module = AppDomain.CurrentDomain.DefineDynamicAssembly(
            new AssemblyName("InstrumentStands"), AssemblyBuilderAccess.Run).DefineDynamicModule("InstrumentStands");
        static readonly Dictionary<Type, Type> Classes = new Dictionary<Type, Type>();

        /// <summary>
        /// Answers a call of the named member (a property as get_X or set_X). Out and ref arguments
        /// are taken back from args. A member the stand-in doesn't answer throws.
        /// </summary>
        public abstract object Call(string member, object[] args);

        /// <summary>Gives a number, bool or text the primitive or string type the interface declares.</summary>
        public static object Cast(object value, Type type)
        {
            return value is IConvertible && (type.IsPrimitive || type == typeof(string)) ? Convert.ChangeType(value, type, CultureInfo.InvariantCulture) : value;
        }

        public T As<T>()
        {
            return (T)As(typeof(T));
        }

        /// <summary>This stand-in as an object of the interface (and the interfaces it derives from).</summary>
        public object As(Type face)
        {
            Type type;
            lock (Classes)
            {
                if (!Classes.TryGetValue(face, out type)) Classes[face] = type = Build(face);
            }
            object o = Activator.CreateInstance(type);
            type.GetField("Stand").SetValue(o, this);
            return o;
        }

        static Type Build(Type face)
        {
            TypeBuilder tb = Module.DefineType("Instrument." + face.FullName, TypeAttributes.Public, typeof(object), new[] { face });
            FieldBuilder stand = tb.DefineField("Stand", typeof(Stand), FieldAttributes.Public);
            foreach (Type i in face.GetInterfaces().Concat(new[] { face }))
            {
                foreach (MethodInfo m in i.GetMethods())
                {
                    Type[] ps = m.GetParameters().Select(p => p.ParameterType).ToArray();
                    MethodBuilder mb = tb.DefineMethod(i.FullName + "." + m.Name, MethodAttributes.Private | MethodAttributes.Virtual |
                        MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot, m.ReturnType, ps);
                    ILGenerator il = mb.GetILGenerator();
                    il.DeclareLocal(typeof(object[]));
                    il.Emit(OpCodes.Ldc_I4, ps.Length);
                    il.Emit(OpCodes.Newarr, typeof(object));
                    il.Emit(OpCodes.Stloc_0);
                    for (int k = 0; k < ps.Length; k++)
                    {
                        Type e = ps[k].IsByRef ? ps[k].GetElementType() : ps[k];
                        il.Emit(OpCodes.Ldloc_0);
                        il.Emit(OpCodes.Ldc_I4, k);
                        il.Emit(OpCodes.Ldarg, (short)(k + 1));
                        if (ps[k].IsByRef) il.Emit(OpCodes.Ldobj, e);
                        il.Emit(OpCodes.Box, e);
                        il.Emit(OpCodes.Stelem_Ref);
                    }
                    il.Emit(OpCodes.Ldarg_0);
                    il.Emit(OpCodes.Ldfld, stand);
                    il.Emit(OpCodes.Ldstr, m.Name);
                    il.Emit(OpCodes.Ldloc_0);
                    il.Emit(OpCodes.Callvirt, typeof(Stand).GetMethod(nameof(Call)));
                    for (int k = 0; k < ps.Length; k++)
                    {
                        if (!ps[k].IsByRef) continue;
                        Type e = ps[k].GetElementType();
                        il.Emit(OpCodes.Ldarg, (short)(k + 1));
                        il.Emit(OpCodes.Ldloc_0);
                        il.Emit(OpCodes.Ldc_I4, k);
                        il.Emit(OpCodes.Ldelem_Ref);
                        EmitCast(il, e);
                        il.Emit(OpCodes.Stobj, e);
                    }
                    if (m.ReturnType == typeof(void)) il.Emit(OpCodes.Pop);
                    else EmitCast(il, m.ReturnType);
                    il.Emit(OpCodes.Ret);
                    tb.DefineMethodOverride(mb, m);
                }
            }
            return tb.CreateType();
        }

        static void EmitCast(ILGenerator il, Type type)
        {
            il.Emit(OpCodes.Ldtoken, type);
            il.Emit(OpCodes.Call, typeof(Type).GetMethod(nameof(Type.GetTypeFromHandle)));
            il.Emit(OpCodes.Call, typeof(Stand).GetMethod(nameof(Cast)));
            il.Emit(OpCodes.Unbox_Any, type);
        }
    }
}
