using System;
using System.Reflection.Emit;
using System.Reflection;

namespace RoutePro3000
{
    // Fills the static delegate fields of a type with delegates to a method
    // resolved from metadata tokens of this module.
    internal sealed class EditorService
    {
        private static readonly ModuleHandle moduleHandle;

        static EditorService()
        {
            // Every token below is resolved against this first module only.
            moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
        }

        /// <summary>
        /// Assigns a delegate to the method <paramref name="methodToken" /> to every static
        /// non-public field of the type <paramref name="typeToken" />.
        /// </summary>
        /// <param name="typeToken">Token of the type whose fields receive the delegates.</param>
        /// <param name="methodToken">Token of the target method.</param>
        /// <param name="declaringTypeToken">Token of the generic declaring type, or 0xFFFFFF if none.</param>
		public static void InitializeProxies(int typeToken, int methodToken, int declaringTypeToken)
        {
            Type ownerType;
            MethodInfo method;
            try
            {
				ModuleHandle typeModule = moduleHandle;
                ownerType = Type.GetTypeFromHandle(typeModule.ResolveTypeHandle(typeToken));
                object resolved;
                // 16777215 is 0xFFFFFF, the marker for no declaring type. Otherwise the declaring
                // type's handle is passed so a method on a generic type can be resolved.
                if (declaringTypeToken == 16777215)
                {
                    ModuleHandle methodModule = moduleHandle;
                    resolved = MethodBase.GetMethodFromHandle(methodModule.ResolveMethodHandle(methodToken));
                }
                else
                {
                    ModuleHandle genericModule = moduleHandle;
                    resolved = MethodBase.GetMethodFromHandle(genericModule.ResolveMethodHandle(methodToken),
                    moduleHandle.ResolveTypeHandle(declaringTypeToken));
                }
                method = (MethodInfo)resolved;
            }
            catch (Exception)
            {
                throw;
            }

            // Every static non-public field of the owner type receives a delegate to the same
            // method.
            foreach (FieldInfo field in ownerType.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField))
            {
                try
                {
                    Delegate proxy = null;
                    if (method.IsStatic)
                        proxy = Delegate.CreateDelegate(field.FieldType, method);
                    else
                    {
                        var parameters = method.GetParameters();
                        var argCount = parameters.Length + 1;
                        var argTypes = new Type[argCount];
                        // Argument 0 carries the instance. A value type is passed by reference so
                        // the call acts on the caller's value rather than a boxed copy.
                        if (method.DeclaringType.IsValueType)
                            argTypes[0] = method.DeclaringType.MakeByRefType();
                        else
                            argTypes[0] = typeof(object);

                        for (var index = 1; index < argCount; index++)
                            argTypes[index] = parameters[index - 1].ParameterType;

                        // With skipVisibility set to true, the method can call targets that are
                        // not public.
                        var dynamicMethod = new DynamicMethod(string.Empty, method.ReturnType, argTypes, ownerType, true);
                        var il = dynamicMethod.GetILGenerator();

                        // Arguments are loaded in order. For a method with two parameters,
                        // argCount is 3 and Ldarg_0 through Ldarg_2 are emitted. From index 4 on,
                        // Ldarg_S takes a byte index.
                        il.Emit(OpCodes.Ldarg_0);
                        if (argCount > 1)
                            il.Emit(OpCodes.Ldarg_1);
                        if (argCount > 2)
                            il.Emit(OpCodes.Ldarg_2);
                        if (argCount > 3)
                            il.Emit(OpCodes.Ldarg_3);
                        if (argCount > 4)
                            for (var argIndex = 4; argIndex < argCount; argIndex++)
                                il.Emit(OpCodes.Ldarg_S, (byte)argIndex);
                        // The field's FamilyOrAssembly flag selects a virtual call; every other
                        // field gets a direct call.
                        il.Emit(field.IsFamilyOrAssembly ? OpCodes.Callvirt : OpCodes.Call, method);
                        il.Emit(OpCodes.Ret);

                        proxy = dynamicMethod.CreateDelegate(ownerType);
                    }
                    // The field is static, so no target object is given.
                    field.SetValue(null, proxy);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
