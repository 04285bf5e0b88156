using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Erzeugt zur Laufzeit eine Klasse, die Interfaces implementiert, wenn das Modul mit der
    /// eigentlichen Klasse nicht installiert ist. Properties mit get und set speichern ihren Wert;
    /// alle anderen Members tun nichts und geben neutrale Werte zurück ("" für string, sonst den
    /// Default-Wert bzw. null).
    /// </summary>
    public static class CodeEmulator
    {
        #region interne Daten
        private static readonly object lockObject = new object();
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        private static ModuleBuilder module = null;
        private static int moduleCount = 0;
        #endregion

        #region CreateInstance
        /// <summary>
        /// Erzeugt eine Instanz der Klasse pNamespace.pClassName, die pInterface und pInterfaces
        /// (samt deren Basis-Interfaces) implementiert
        /// </summary>
        /// <param name="pUseCache">true: eine schon erzeugte Klasse gleichen Namens wird wiederverwendet</param>
        /// <param name="pClassName">Name der Klasse</param>
        /// <param name="pNamespace">Namespace der Klasse</param>
        /// <param name="pInterface">das Haupt-Interface</param>
        /// <param name="pInterfaces">weitere Interfaces</param>
        /// <returns>die neue Instanz</returns>
        public static object CreateInstance(bool pUseCache, string pClassName, string pNamespace, Type pInterface, Type[] pInterfaces)
        {
            string fullName = string.IsNullOrEmpty(pNamespace) ? pClassName : pNamespace + "." + pClassName;
            Type type;
            lock (lockObject)
            {
                if (!pUseCache || !types.TryGetValue(fullName, out type))
                {
                    type = BuildType(pUseCache ? GetModule() : NewModule(), fullName, pInterface, pInterfaces);
                    if (pUseCache) types[fullName] = type;
                }
            }
            return Activator.CreateInstance(type);
        }
        #endregion

        #region Type erzeugen
        private static ModuleBuilder GetModule()
        {
            if (module == null) module = NewModule();
            return module;
        }

        private static ModuleBuilder NewModule()
        {
            string name = "CodeEmulator" + (moduleCount++);
            AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(name), AssemblyBuilderAccess.Run);
            return assembly.DefineDynamicModule(name);
        }

        private static Type BuildType(ModuleBuilder pModule, string pFullName, Type pInterface, Type[] pInterfaces)
        {
            // Alle Interfaces samt ihren Basis-Interfaces, jedes nur einmal
            List<Type> all = new List<Type>();
            List<Type> given = new List<Type>();
            if (pInterface != null) given.Add(pInterface);
            if (pInterfaces != null) given.AddRange(pInterfaces);
            foreach (Type t in given)
            {
                if (!all.Contains(t)) all.Add(t);
                foreach (Type b in t.GetInterfaces())
                {
                    if (!all.Contains(b)) all.Add(b);
                }
            }

            TypeBuilder tb = pModule.DefineType(pFullName, TypeAttributes.Public | TypeAttributes.Class | TypeAttributes.Sealed, typeof(object), all.ToArray());
            tb.DefineDefaultConstructor(MethodAttributes.Public);

            foreach (Type iface in all)
            {
                List<MethodInfo> done = new List<MethodInfo>();
                // Properties mit get und set bekommen ein Feld, damit der gesetzte Wert gelesen werden kann
                foreach (PropertyInfo prop in iface.GetProperties())
                {
                    MethodInfo getter = prop.GetGetMethod();
                    MethodInfo setter = prop.GetSetMethod();
                    if (getter == null || setter == null || getter.GetParameters().Length > 0) continue;
                    FieldBuilder field = tb.DefineField(iface.FullName + "." + prop.Name, prop.PropertyType, FieldAttributes.Private);

                    ILGenerator il = DefineOverride(tb, iface, getter).GetILGenerator();
                    il.Emit(OpCodes.Ldarg_0);
                    il.Emit(OpCodes.Ldfld, field);
                    il.Emit(OpCodes.Ret);

                    il = DefineOverride(tb, iface, setter).GetILGenerator();
                    il.Emit(OpCodes.Ldarg_0);
                    il.Emit(OpCodes.Ldarg_1);
                    il.Emit(OpCodes.Stfld, field);
                    il.Emit(OpCodes.Ret);
                    done.Add(getter);
                    done.Add(setter);
                }
                foreach (MethodInfo method in iface.GetMethods())
                {
                    if (done.Contains(method)) continue;
                    EmitNeutral(DefineOverride(tb, iface, method), method);
                }
            }
            return tb.CreateType();
        }

        /// <summary>
        /// Definiert die Methode als explizite Implementierung der Interface-Methode
        /// </summary>
        private static MethodBuilder DefineOverride(TypeBuilder pType, Type pInterface, MethodInfo pMethod)
        {
            ParameterInfo[] parameters = pMethod.GetParameters();
            Type[] parameterTypes = new Type[parameters.Length];
            for (int i = 0; i < parameters.Length; i++) parameterTypes[i] = parameters[i].ParameterType;

            MethodBuilder mb = pType.DefineMethod(pInterface.FullName + "." + pMethod.Name,
                MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                pMethod.ReturnType, parameterTypes);
            pType.DefineMethodOverride(mb, pMethod);
            return mb;
        }

        /// <summary>
        /// Methodenrumpf: out-Parameter bekommen ihren Default-Wert, die Rückgabe ist neutral
        /// </summary>
        private static void EmitNeutral(MethodBuilder pBuilder, MethodInfo pMethod)
        {
            ILGenerator il = pBuilder.GetILGenerator();
            ParameterInfo[] parameters = pMethod.GetParameters();
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].IsOut && parameters[i].ParameterType.IsByRef)
                {
                    il.Emit(OpCodes.Ldarg, (short)(i + 1));
                    il.Emit(OpCodes.Initobj, parameters[i].ParameterType.GetElementType());
                }
            }
            Type returnType = pMethod.ReturnType;
            if (returnType == typeof(string))
            {
                il.Emit(OpCodes.Ldstr, "");
            }
            else if (returnType != typeof(void))
            {
                LocalBuilder result = il.DeclareLocal(returnType);
                il.Emit(OpCodes.Ldloca_S, result);
                il.Emit(OpCodes.Initobj, returnType);
                il.Emit(OpCodes.Ldloc, result);
            }
            il.Emit(OpCodes.Ret);
        }
        #endregion
    }
}
