/*
 * Builds a dynamic class at runtime through Reflection.Emit, with one public read/write property,
 * backed by a private field, for each entry of the list given to the constructor. Either
 * constructor stores its list and the class name, then calls CompileResultType at once, so
 * CompiledType is set, or an exception is raised, before the object can be used. CompileResultType
 * gets a new dynamic assembly, module and TypeBuilder from GetTypeBuilder, adds a default
 * constructor and one CreateProperty call per entry, then bakes the type. The last TypeBuilder
 * stays in tb, and both Dispose and the finalizer pass it to the reflective clean-up helper.
 */
namespace GalmeTor.Evo.Common.Utils.Function
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;

    /// <summary>
    /// Gestione tipi avanzata per creare oggetti di tipo anonimo attraverso le Reflection.Emit.
    /// Utility che permette di creare un tipo dinamicamente con C#.
    /// Il <see cref="GbRuntimeTypeBuilder.CreateNewObject"/> passa al metodo <see cref="GbRuntimeTypeBuilder.CompileResultType"/> dove serve per creare le proprietà effettive e torna il tipo che dobbiamo instanziare e di questo viene creato l'oggetto finale nuovo ritornato dal metodo <see cref="GbRuntimeTypeBuilder.CreateNewObject"/>.
    /// </summary>
    public class GbRuntimeTypeBuilder : IDisposable
    {
        /// <summary>
        /// Each constructor sets only one of these two lists, and CompileResultType checks
        /// _propList first.
        /// </summary>
        private List<PropertyInfo> _propList = null;
        private List<GbRuntimePropertyInfoBuilder> _gbPropInfoList = null;

        public GbRuntimeTypeBuilder(string className, List<PropertyInfo> propList)
        {
            _propList = propList;
            ClassName = className;
            CompiledType = CompileResultType();
        }

        public GbRuntimeTypeBuilder(string className, List<GbRuntimePropertyInfoBuilder> propList)
        {
            _gbPropInfoList = propList;
            ClassName = className;
            CompiledType = CompileResultType();
        }

        /// <summary>
        /// Set by the constructor. CreateNewObject never reads it.
        /// </summary>
        public Type CompiledType { get; set; }

        public string ClassName { get; private set; }

        /// <summary>
        /// Rebuilds the type through CompileResultType, which defines a fresh dynamic assembly on
        /// every call. Each returned object is therefore of a new type with the same name and
        /// properties, not of CompiledType. The object comes from the emitted parameterless
        /// constructor, so every property starts at its type's default value.
        /// </summary>
        public object CreateNewObject()
        {
            Type typeTmp = CompileResultType();
            object newobj = Activator.CreateInstance(typeTmp);
            return newobj;
        }

        private Type CompileResultType()
        {
            TypeBuilder typeBuilder = GetTypeBuilder();
            // The emitted constructor only calls the base object constructor.
            // Activator.CreateInstance in CreateNewObject needs a public parameterless
            // constructor.
            ConstructorBuilder constructor = typeBuilder.DefineDefaultConstructor(MethodAttributes.Public | MethodAttributes.SpecialName | MethodAttributes.RTSpecialName);

            // A null list passed to either constructor ends in the ArgumentNullException below, so
            // the constructor throws. An empty list yields a class with no properties.
            if (_propList != null)
            {
                // Only Name and PropertyType of each source PropertyInfo are used. Its attributes,
                // accessors and declaring type play no part.
                foreach (var attribute in _propList)
                {
                    CreateProperty(typeBuilder, attribute.Name, attribute.PropertyType);
                }

                // CreateType bakes the type, and no further members can be added to this builder
                // afterwards.
                Type objectType = typeBuilder.CreateType();
                return objectType;
            }
            else if (_gbPropInfoList != null)
            {
                foreach (var attribute in _gbPropInfoList)
                {
                    CreateProperty(typeBuilder, attribute.Name, attribute.PropertyType);
                }

                Type objectType = typeBuilder.CreateType();
                return objectType;
            }
            else
                throw new ArgumentNullException("Passare delle property per creare una classe");
        }

        /// <summary>
        /// Every GetTypeBuilder call overwrites these, so after CreateNewObject they hold its
        /// builders instead of the constructor's.
        /// </summary>
        private AssemblyBuilder assemblyBuilder;
        private ModuleBuilder moduleBuilder;
        private TypeBuilder tb;

        /// <summary>
        /// The class name is used both as the dynamic assembly name and as the public type name,
        /// inside a module always called MainModule. AssemblyBuilderAccess.Run keeps the assembly
        /// in memory only, and it cannot be saved.
        /// </summary>
        private TypeBuilder GetTypeBuilder()
        {
            string typeSignature = ClassName;

            var an = new AssemblyName(typeSignature);
            assemblyBuilder = AppDomain.CurrentDomain.DefineDynamicAssembly(an, AssemblyBuilderAccess.Run);
            moduleBuilder = assemblyBuilder.DefineDynamicModule("MainModule");

            tb = moduleBuilder.DefineType(typeSignature, TypeAttributes.Public | TypeAttributes.Serializable | TypeAttributes.AutoClass | TypeAttributes.BeforeFieldInit);

            return tb;
        }

        /// <summary>
        /// Emits the usual auto-property shape. For name Codice of type string it defines the
        /// private field _Codice and the public methods get_Codice and set_Codice, marked
        /// SpecialName as property accessors are.
        /// </summary>
        private void CreateProperty(TypeBuilder tb, string propertyName, Type propertyType)
        {
            FieldBuilder fieldBuilder = tb.DefineField("_" + propertyName, propertyType, FieldAttributes.Private);

            PropertyBuilder propertyBuilder = tb.DefineProperty(propertyName, PropertyAttributes.HasDefault, propertyType, null);

            // Inizio Dichiarazione Metodo
            MethodBuilder getPropMthdBldr = tb.DefineMethod("get_" + propertyName, MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.SpecialName, propertyType, Type.EmptyTypes);

            ILGenerator getIl = getPropMthdBldr.GetILGenerator();

            // Getter body: push this, load the backing field from it, and return that value.
            getIl.Emit(OpCodes.Ldarg_0);
            getIl.Emit(OpCodes.Ldfld, fieldBuilder);
            getIl.Emit(OpCodes.Ret);
            // Fine Dichiarazione metodo

            MethodBuilder setPropMthdBldr = tb.DefineMethod("set_" + propertyName, MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.SpecialName, null, new[] { propertyType });

            ILGenerator setIl = setPropMthdBldr.GetILGenerator();
            Label modifyProperty = setIl.DefineLabel();
            Label exitSet = setIl.DefineLabel();

            setIl.MarkLabel(modifyProperty);
            // Setter body: push this and the incoming value, then store the value into the backing
            // field.
            setIl.Emit(OpCodes.Ldarg_0);
            setIl.Emit(OpCodes.Ldarg_1);
            setIl.Emit(OpCodes.Stfld, fieldBuilder);

            setIl.Emit(OpCodes.Nop);
            setIl.MarkLabel(exitSet);
            setIl.Emit(OpCodes.Ret);

            // Without these links reflection would report a property with neither getter nor
            // setter, even though both methods exist.
            propertyBuilder.SetGetMethod(getPropMthdBldr);
            propertyBuilder.SetSetMethod(setPropMthdBldr);
        }

        #region Clean-up

        /// <summary>
        /// Sets several private fields of the TypeBuilder to null, looking each one up by name
        /// through reflection, so the builder no longer references what they held. GetField returns
        /// null when the running framework has no field of that name, and the matching step is then
        /// skipped. A null builder returns at once.
        /// </summary>
        private void Dispose(TypeBuilder tb)
        {
            if (tb == null)
                return;

            Type type = typeof(TypeBuilder);

            FieldInfo fiMethodBuilder = type.GetField("m_listMethods", BindingFlags.NonPublic | BindingFlags.Instance);
            FieldInfo fiDeclaringType = type.GetField("m_DeclaringType", BindingFlags.NonPublic | BindingFlags.Instance);
            FieldInfo fiGenativeTypeDef = type.GetField("m_genTypeDef", BindingFlags.NonPublic | BindingFlags.Instance);
            FieldInfo fiDeclaringMethod = type.GetField("m_declMeth", BindingFlags.NonPublic | BindingFlags.Instance);
            FieldInfo fiCurrentMethod = type.GetField("m_currentMethod", BindingFlags.NonPublic | BindingFlags.Instance);
            FieldInfo fiModuleBuilder = type.GetField("m_module", BindingFlags.NonPublic | BindingFlags.Instance);
            FieldInfo fiInst = type.GetField("m_inst", BindingFlags.NonPublic | BindingFlags.Instance);

            if (fiDeclaringType != null)
            {
                // Clean up TypeBuilder
                TypeBuilder tBuilder = fiDeclaringType.GetValue(tb) as TypeBuilder;
                fiDeclaringType.SetValue(tb, null);

                if (fiGenativeTypeDef != null)
                {
                    tBuilder = fiGenativeTypeDef.GetValue(tb) as TypeBuilder;
                    fiDeclaringType.SetValue(tb, null);
                }
            }

            if (fiDeclaringMethod != null)
            {
                // Clean up MethodBuilder
                MethodBuilder mBuilder = fiDeclaringMethod.GetValue(tb) as MethodBuilder;
                fiDeclaringMethod.SetValue(tb, null);

                if (fiCurrentMethod != null)
                {
                    mBuilder = fiCurrentMethod.GetValue(tb) as MethodBuilder;
                    fiCurrentMethod.SetValue(tb, null);

                    if (fiMethodBuilder != null)
                    {
                        // The method list is cleared entry by entry only when the field holds an
                        // ArrayList. Any other type makes the cast yield null, and the list is
                        // left as it is.
                        ArrayList value = fiMethodBuilder.GetValue(tb) as ArrayList;
                        if (value != null)
                        {
                            for (int i = 0; i < value.Count; ++i)
                            {
                                mBuilder = (value[i] as MethodBuilder) as MethodBuilder;
                                value[i] = null;
                            }
                            fiMethodBuilder.SetValue(tb, null);
                        }
                    }
                }
            }

            if (fiModuleBuilder != null)
            {
                // Clean up ModuleBuilder
                ModuleBuilder moduleBuilder = fiModuleBuilder.GetValue(tb) as ModuleBuilder;
                fiModuleBuilder.SetValue(tb, null);
            }

            if (fiInst != null)
                fiInst.SetValue(tb, null);
        }

        /// <summary>
        /// Runs the same reflective clean-up when the object is collected, also after Dispose has
        /// already run it.
        /// </summary>
        ~GbRuntimeTypeBuilder()
        {
            Dispose(tb);
        }

        public void Dispose()
        {
            Dispose(tb);
        }

        #endregion Clean-up
    }
}
