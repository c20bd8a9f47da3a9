using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using IxlaVel.Common.Exceptions;

namespace IxlaVel.Common
{
    /// <summary>
    /// Class ReflectionHelper.
    /// </summary>
    public static class ReflectionHelper
    {
        /// <summary>
        /// Gets the type ex.
        /// </summary>
        /// <param name="fullTypeName">Full name of the type.</param>
        /// <returns>Type.</returns>
        public static Type GetTypeEx(String fullTypeName)
        {
            // Type.GetType only searches the calling assembly and mscorlib unless the name is
            // assembly qualified, so a plain name can fail here and fall through to the full scan.
            var type = Type.GetType(fullTypeName);

            if (type != null)
                return type;

            // Try to find type in all available assemblies
            var asm = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(assembly => assembly.GetType(fullTypeName) != null);
            return asm?.GetType(fullTypeName);
        }

        /// <summary>
        /// Gets the name of the class from a qualified name.
        /// </summary>
        /// <param name="componentClassName">Name of the component class.</param>
        /// <returns>System.String.</returns>
        /// <exception cref="System.InvalidOperationException">A qualified class name should be of the form 'type name, assembly name'. This is invalid '{0}'.Formatted(componentClassName)</exception>
        public static String GetClassNameFromQualifiedName(String componentClassName)
        {
            // The whole string is split on every comma, so the type name must itself contain no
            // comma; generic names with assembly qualified arguments break this split.
            var split = componentClassName.Split(',');
            if (split.Length < 2)
                throw new InvalidOperationException($"A qualified class name should be of the form 'type name, assembly name'. This is invalid '{componentClassName}'.");

            // The type name segment is returned untrimmed, so any surrounding spaces in the input
            // stay in the result.
            return split[0];
        }

        /// <summary>
        /// Gets the name of the assembly from qualified name.
        /// </summary>
        /// <param name="componentClassName">Name of the component class.</param>
        /// <returns>System.String.</returns>
        /// <exception cref="System.InvalidOperationException">A qualified class name should be of the form 'type name, assembly name'. This is invalid '{0}'.Formatted(componentClassName)</exception>
        public static String GetAssemblyNameFromQualifiedName(String componentClassName)
        {
            var split = componentClassName.Split(',');
            if (split.Length < 2)
                throw new InvalidOperationException($"A qualified class name should be of the form 'type name, assembly name'. This is invalid '{componentClassName}'.");

            return split[1];
        }

        /// <summary>
        /// Creates the class.
        /// </summary>
        /// <param name="fullyQualifiedClassName">Fully name of the class.</param>
        /// <param name="mefContainer">The mef container.</param>
        /// <returns>Object.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// fullyQualifiedClassName
        /// or
        /// mefContainer
        /// </exception>
        /// <exception cref="IxlaVel.Common.Exceptions.ItemNotFoundException">
        /// Failed to find the assembly {0}.Formatted(assemblyName)
        /// or
        /// Failed to find the class {0}.Formatted(className)
        /// </exception>
        /// <exception cref="System.InvalidOperationException">Failed to create an instance of the class {0}.Formatted(className)</exception>
        public static Object CreateClass(String fullyQualifiedClassName, CompositionContainer mefContainer)
        {
            if (String.IsNullOrWhiteSpace(fullyQualifiedClassName))
                throw new ArgumentNullException(nameof(fullyQualifiedClassName));

            if (mefContainer == null)
                throw new ArgumentNullException(nameof(mefContainer));

            var className = GetClassNameFromQualifiedName(fullyQualifiedClassName);
            var assemblyName = GetAssemblyNameFromQualifiedName(fullyQualifiedClassName);

            Assembly asm = null;
            try
            {
                // Assembly.Load throws rather than returning null when the assembly cannot be
                // found, so in practice the catch below handles failure.
                asm = Assembly.Load(assemblyName);
                if (asm == null)
                    throw new ItemNotFoundException($"Failed to find the assembly {assemblyName}");
            }
            catch (System.Threading.ThreadAbortException)
            {
                // ThreadAbortException is rethrown first so the broad catch below never swallows
                // an abort with a file search.
                throw;
            }
            catch (Exception)
            {
                // Fallback search for "<name>.dll" under the application base folder and all its
                // subfolders; when several match, the first path returned is loaded.
                var foundAssemblies = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, assemblyName + ".dll", SearchOption.AllDirectories);
                if (foundAssemblies.Length == 0)
                    throw;

                // LoadFile loads by exact path into its own context, so its types can differ from
                // same named types loaded through Load.
                asm = Assembly.LoadFile(foundAssemblies[0]);
            }


            var type = asm.GetType(className);
            if (type == null)
                throw new ItemNotFoundException($"Failed to find the class {className}");

            // The instance comes from the MEF container, so the type must be exported there;
            // Single throws when no export or more than one export matches.
            var obj = mefContainer.GetExports(type, null, null).Single().Value;

            if (obj == null)
                throw new InvalidOperationException($"Failed to create an instance of the class {className}");

            return obj;
        }

        /// <summary>
        /// Creates the class.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fullyQualifiedClassName"> The class name to attempt to load.</param>
        /// <returns>T.</returns>
        /// <exception cref="System.ArgumentNullException">fullyQualifiedClassName</exception>
        public static T CreateClass<T>(String fullyQualifiedClassName) where T : class
        {
            if (String.IsNullOrWhiteSpace(fullyQualifiedClassName))
                throw new ArgumentNullException(nameof(fullyQualifiedClassName));

            try
            {
                var className = GetClassNameFromQualifiedName(fullyQualifiedClassName);
                var assemblyName = GetAssemblyNameFromQualifiedName(fullyQualifiedClassName);

                var asm = Assembly.Load(assemblyName);
                if (asm == null)
                    throw new ItemNotFoundException($"Failed to find the assembly {assemblyName}");

                var type = asm.GetType(className);
                if (type == null)
                    throw new ItemNotFoundException($"Failed to find the class {className}");

                // Activator.CreateInstance needs a public parameterless constructor; the "as" cast
                // turns a wrong type into null, which is then reported as InvalidDataException.
                var obj = Activator.CreateInstance(type) as T;

                if (obj == null)
                    throw new InvalidDataException($"The class {fullyQualifiedClassName} can not be cast as a {typeof(T).FullName}");

                return obj;
            }
            catch (Exception ex)
            {
                // Every failure, argument parsing included, is traced with the full message and
                // rethrown with its original stack.
                System.Diagnostics.Trace.TraceError($"Error ReflectionHelper.CreateClass<{typeof(T).FullName}>({fullyQualifiedClassName}) {ex.GetFullMessage()}");
                throw;
            }
        }

        /// <summary>
        /// Creates the class from the simple class name.
        /// </summary>
        /// <param name="className"> The class name to attempt to load.</param>
        /// <returns>Object.</returns>
        /// <exception cref="System.ArgumentNullException">className</exception>
        /// <exception cref="IxlaVel.Common.Exceptions.ItemNotFoundException">Failed to find the class {0}.Formatted(className)</exception>
        public static Object CreateClassFromName(String className)
        {
            if (String.IsNullOrWhiteSpace(className))
                throw new ArgumentNullException(nameof(className));

            var workflowType = GetTypeEx(className);

            if (workflowType == null)
                throw new ItemNotFoundException($"Failed to find the class {className}");

            // The type needs a public parameterless constructor or CreateInstance throws.
            var obj = Activator.CreateInstance(workflowType);
            return obj;
        }

        /// <summary>
        /// Creates the class from the assembly and class name.
        /// </summary>
        /// <param name="assemblyName">Name of the assembly.</param>
        /// <param name="className"> The class name to attempt to load.</param>
        /// <returns>Object.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// assemblyName
        /// or
        /// className
        /// </exception>
        /// <exception cref="System.NotSupportedException">Failed to load the assembly '{0}'.Formatted(assemblyName)</exception>
        /// <exception cref="IxlaVel.Common.Exceptions.InternalLogicException">Failed to create the class {0} within the assembly {1}.Formatted(className, assemblyName)</exception>
        public static Object CreateClassFromName(String assemblyName, String className)
        {
            if (String.IsNullOrWhiteSpace(assemblyName))
                throw new ArgumentNullException(nameof(assemblyName));

            if (String.IsNullOrWhiteSpace(className))
                throw new ArgumentNullException(nameof(className));

            var asm = Assembly.Load(assemblyName);

            if (asm == null)
                throw new NotSupportedException($"Failed to load the assembly '{assemblyName}'.");

            // CreateInstance returns null when the type name is not found, which is turned into
            // InternalLogicException here.
            var obj = asm.CreateInstance(className);

            if (obj == null)
                throw new InternalLogicException($"Failed to create the class {className} within the assembly {assemblyName}.");

            return obj;
        }

        /// <summary>
        /// Formats the type ref.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>System.String.</returns>
        public static String FormatTypeRef(this Type type)
        {
            return type.FullName + "," + type.Assembly.FullName;
        }

        /// <summary>
        /// Sets the property.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="target">The target.</param>
        /// <param name="propertyName">The name.</param>
        /// <param name="value">The value.</param>
        /// <exception cref="System.ArgumentNullException">target</exception>
        /// <exception cref="System.MissingMethodException">Could not find the property {0} on a target type {1}.Formatted(propertyName, target.GetType().FullName)</exception>
        public static void SetProperty<T>(Object target, String propertyName, T value)
        {
            if (target == null)
                throw new ArgumentNullException(nameof(target));

            // Looks first for the property with the exact type of T, then falls back to any type,
            // so the setter can still fail at SetValue when the value's type does not fit.
            var prop = target.GetType().GetProperty(propertyName, typeof(T));
            if (prop == null)
            {
                prop = target.GetType().GetProperty(propertyName);
                if (prop == null)
                    throw new MissingMethodException($"Could not find the property {propertyName} on a target type {target.GetType().FullName}.");
            }

            prop.SetValue(target, value, null);
        }

        /// <summary>
        /// Creates the enum.
        /// </summary>
        /// <param name="assemblyName">Name of the assembly.</param>
        /// <param name="enumerationTypeName">Name of the enumeration type.</param>
        /// <param name="enumValue">The enum value.</param>
        /// <returns>Object.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// assemblyName
        /// or
        /// className
        /// </exception>
        /// <exception cref="System.NotSupportedException">Failed to load the assembly '{0}'.Formatted(assemblyName)</exception>
        /// <exception cref="IxlaVel.Common.Exceptions.InternalLogicException">Failed to create the enumeration {0} within the assembly {1}.Formatted(enumerationTypeName, assemblyName)</exception>
        public static Object CreateEnum(String assemblyName, String enumerationTypeName, String enumValue)
        {
            if (String.IsNullOrWhiteSpace(assemblyName))
                throw new ArgumentNullException(nameof(assemblyName));

            if (String.IsNullOrWhiteSpace(enumerationTypeName))
                throw new ArgumentNullException("className");

            var asm = Assembly.Load(assemblyName);

            if (asm == null)
                throw new NotSupportedException($"Failed to load the assembly '{assemblyName}'.");

            var type = asm.GetType(enumerationTypeName);

            if (type == null)
                throw new InternalLogicException($"Failed to create the enumeration {enumerationTypeName} within the assembly {assemblyName}.");

            // Enum.Parse is case sensitive, throws on an unknown name and accepts comma separated
            // flag names or numeric strings; a null enumValue throws here.
            Object obj = Enum.Parse(type, enumValue);
            return obj;
        }

        /// <summary>
        /// Creates the enum from the simple enumeration type name.
        /// </summary>
        /// <param name="enumerationTypeName">Name of the enumeration type.</param>
        /// <param name="enumValue"> The enumeration value to attempt to resolve.</param>
        /// <returns>Object.</returns>
        /// <exception cref="System.ArgumentNullException">enumerationTypeName</exception>
        /// <exception cref="IxlaVel.Common.Exceptions.ItemNotFoundException">Failed to find the enumeration {0}.Formatted(enumerationTypeName)</exception>
        public static Object CreateEnum(String enumerationTypeName, String enumValue)
        {
            if (String.IsNullOrWhiteSpace(enumerationTypeName))
                throw new ArgumentNullException(nameof(enumerationTypeName));

            var workflowType = GetTypeEx(enumerationTypeName);

            if (workflowType == null)
                throw new ItemNotFoundException($"Failed to find the enumeration {enumerationTypeName}");

            if (String.IsNullOrWhiteSpace(enumValue))
                return Activator.CreateInstance(workflowType);

            var obj = Enum.Parse(workflowType, enumValue);
            return obj;
        }

        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="target">The target.</param>
        /// <param name="propertyName">The name.</param>
        /// <returns>T.</returns>
        /// <exception cref="System.ArgumentNullException">target</exception>
        /// <exception cref="System.MissingMethodException">Could not find the property {0} on a target type {1}.Formatted(propertyName, target.GetType().FullName)</exception>
        public static T GetProperty<T>(Object target, String propertyName)
        {
            if (target == null)
                throw new ArgumentNullException(nameof(target));


            var prop = target.GetType().GetProperty(propertyName, typeof(T));
            if (prop == null)
            {
                prop = target.GetType().GetProperty(propertyName);

                if (prop == null)
                    throw new MissingMethodException($"Could not find the property {propertyName} on a target type {target.GetType().FullName}.");
            }

            // The cast unboxes or converts by reference only, so T must match the property's
            // runtime value; a null value with a value type T throws.
            return (T)prop.GetValue(target, null);
        }

        /// <summary>
        /// Gets the type of the custom attributes.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="mi">The MethodInfo.</param>
        /// <param name="inherit">If true the method will look up inheritance trees when locating the attribute; otherwise false.</param>
        /// <returns>T[].</returns>
        public static T[] GetCustomAttributes<T>(this Type mi, Boolean inherit) where T : Attribute
        {
            return mi.GetCustomAttributes(typeof(T), inherit).Cast<T>().ToArray();
        }

        /// <summary>
        /// Gets a custom attribute on a MethodInfo. Returns <c>null</c> if the attribute doesn't exist.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="mi">The MethodInfo.</param>
        /// <param name="inherit">If true the method will look up inheritance trees when locating the attribute; otherwise false.</param>
        /// <returns></returns>
        /// <exception cref="System.Reflection.AmbiguousMatchException"></exception>
        public static T GetCustomAttribute<T>(this Type mi, Boolean inherit) where T : Attribute
        {
            // Checking the count before casting turns zero matches into null and more than one
            // into AmbiguousMatchException.
            var attribs = mi.GetCustomAttributes(typeof(T), inherit);
            if (attribs.Length == 0)
                return null;
            if (attribs.Length > 1)
                throw new AmbiguousMatchException($"The MethodInfo '{mi.Name}' contains more than one attribute of type {typeof(T).Name}.");
            return (T)attribs[0];
        }
    }
}
