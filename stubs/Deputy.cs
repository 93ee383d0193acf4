// Stand-in for the jsii runtime (Amazon.JSII.Runtime.Deputy): the attributes that the library's
// types carry, and DeputyBase. There is no JavaScript side here, so the forwarding helpers, which
// only the library's _Proxy classes reach, throw.
using System;
using System.Runtime.CompilerServices;

namespace Amazon.JSII.Runtime.Deputy
{
    /// <summary>
    /// These attributes keep none of their arguments, unlike the jsii runtime's, which expose them
    /// as properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JsiiClassAttribute : Attribute
    {
        public JsiiClassAttribute(Type nativeType, string fullyQualifiedName, string parametersJson = "[]") { }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class JsiiInterfaceAttribute : Attribute
    {
        public JsiiInterfaceAttribute(Type nativeType, string fullyQualifiedName) { }
    }

    [AttributeUsage(AttributeTargets.Enum)]
    public sealed class JsiiEnumAttribute : Attribute
    {
        public JsiiEnumAttribute(Type nativeType, string fullyQualifiedName) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JsiiByValueAttribute : Attribute
    {
        public JsiiByValueAttribute(string fqn) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JsiiTypeProxyAttribute : Attribute
    {
        public JsiiTypeProxyAttribute(Type nativeType, string fullyQualifiedName) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class JsiiPropertyAttribute : Attribute
    {
        public JsiiPropertyAttribute(string name, string typeJson, bool isOptional = false, bool isOverride = false) { }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class JsiiMethodAttribute : Attribute
    {
        public JsiiMethodAttribute(string name, string returnsJson = null, string parametersJson = "[]") { }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class JsiiOptionalAttribute : Attribute
    {
    }

    /// <summary>A handle to an object owned by the JavaScript side.</summary>
    public sealed class ByRefValue
    {
    }

    /// <summary>Base of every class that mirrors a JavaScript type.</summary>
    public abstract class DeputyBase
    {
        /// <summary>
        /// Neither constructor creates or wraps a JavaScript object, as the jsii runtime's
        /// constructors do.
        /// </summary>
        protected DeputyBase(DeputyProps props)
        {
        }

        protected DeputyBase(ByRefValue reference)
        {
        }

        /// <summary>The arguments a class was constructed with.</summary>
        public sealed class DeputyProps
        {
            public DeputyProps(object?[] arguments)
            {
                Arguments = arguments;
            }

            public object?[] Arguments { get; }
        }

        protected static T InvokeStaticMethod<T>(Type type, Type[] parameterTypes, object?[] arguments, [CallerMemberName] string methodName = "")
        {
            throw NoJavaScript(methodName);
        }

        protected T InvokeInstanceMethod<T>(Type[] parameterTypes, object?[] arguments, [CallerMemberName] string methodName = "")
        {
            throw NoJavaScript(methodName);
        }

        protected T GetInstanceProperty<T>([CallerMemberName] string propertyName = "")
        {
            throw NoJavaScript(propertyName);
        }

        static NotSupportedException NoJavaScript(string member)
        {
            return new NotSupportedException($"{member} forwards to a JavaScript object, and there is none in this build.");
        }
    }
}
