// Stands in for Java.Interop.dll and Mono.Android.Export.dll: there is no Java VM here, so nothing crosses into Java;
// JNI member calls do nothing and return default values,
// except on the AMap search SDK classes, which AmapSearchJavaSide answers, and on the IM SDK's manager, which ImSdkJavaSide answers;
// a managed subclass of a bound Java class (a listener) gets a handle naming itself. Only the members the bindings and the Android head use.
using System;
namespace Java.Interop
{
    public interface IJavaPeerable { }
    public struct JniObjectReference
    {
        /// <summary>
        /// The reference type is dropped: this struct has no Type, where the Java.Interop one keeps
        /// it.
        /// </summary>
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid) { Handle = handle; }
        public IntPtr Handle { get; }
    }
    public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2, WeakGlobal = 3 }
    public struct JniArgumentValue
    {
        long v;
        public JniArgumentValue(bool value) { v = value ? 1 : 0; }
        public JniArgumentValue(int value) { v = value; }
        public JniArgumentValue(long value) { v = value; }
        public JniArgumentValue(float value) { v = BitConverter.SingleToInt32Bits(value); }
        public JniArgumentValue(double value) { v = BitConverter.DoubleToInt64Bits(value); }
        public JniArgumentValue(IntPtr value) { v = (long)value; }
        public JniArgumentValue(IJavaPeerable value) { v = (long)((value as Java.Lang.Object)?.Handle ?? IntPtr.Zero); }
        internal long Bits => v;
    }
    /// <summary>
    /// PeerReference is always the default, invalid reference, where Java.Interop gives a reference
    /// to the Java class.
    /// </summary>
    public sealed class JniType { public JniObjectReference PeerReference => default; }
    public class JniPeerMembers
    {
        static readonly JniStaticMethods staticMethods = new JniStaticMethods();
        static readonly JniInstanceFields instanceFields = new JniInstanceFields();
        static readonly JniStaticFields staticFields = new JniStaticFields();
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) { ManagedPeerType = managedPeerType; instanceMethods = new JniInstanceMethods(jniPeerTypeName); }
        readonly JniInstanceMethods instanceMethods;
        public JniType JniPeerType { get; } = new JniType();
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods => instanceMethods;
        public JniStaticMethods StaticMethods => staticMethods;
        public JniInstanceFields InstanceFields => instanceFields;
        public JniStaticFields StaticFields => staticFields;
        public sealed unsafe class JniInstanceMethods
        {
            readonly string typeName;
            internal JniInstanceMethods(string jniPeerTypeName) { typeName = jniPeerTypeName; }
            /// <summary>
            /// Every type but the IM manager goes to AmapSearchJavaSide, which answers null for any
            /// object it did not create, so calls on other classes end in default values.
            /// </summary>
            object Call(string m, IJavaPeerable self, JniArgumentValue* p) => typeName == ImSdkJavaSide.Manager ? ImSdkJavaSide.Invoke(m, p) : AmapSearchJavaSide.Invoke(m, self, p);
            JniObjectReference Ref(string m, IJavaPeerable self, JniArgumentValue* p) => new JniObjectReference(AmapSearchJavaSide.NewHandle(Call(m, self, p)));
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => new JniObjectReference(AmapSearchJavaSide.Create(typeName, constructorSignature, parameters));
            /// <summary>
            /// When StartCreateInstance made no object, as for any class AmapSearchJavaSide does
            /// not build (a listener subclass, say), the .NET object gets a handle naming itself,
            /// so it can be passed as an argument and found again.
            /// </summary>
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) => (self as Java.Lang.Object)?.NameItself();
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters) is bool r && r;
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters) is int r ? r : default;
            public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters) is long r ? r : default;
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref(encodedMember, self, parameters);
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters) is bool r && r;
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters) is int r ? r : default;
            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters) is long r ? r : default;
            public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters) is float r ? r : default;
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref(encodedMember, self, parameters);
            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters) is int r ? r : default;
            public float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters) is float r ? r : default;
            public double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters) is double r ? r : default;
            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref(encodedMember, self, parameters);
        }
        public sealed unsafe class JniStaticMethods
        {
            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) { }
            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => default;
            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => default;
            public long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => default;
            // The SDK singletons (getInstance() and the like) answer with an object whose calls do nothing.
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => new JniObjectReference(new IntPtr(1));
        }
        public sealed class JniInstanceFields
        {
            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => default;
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => default;
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => default;
            public void SetValue(string encodedMember, IJavaPeerable self, bool value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, int value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) { }
        }
        public sealed class JniStaticFields
        {
            public int GetInt32Value(string encodedMember) => default;
            public JniObjectReference GetObjectValue(string encodedMember) => default;
            public void SetValue(string encodedMember, int value) { }
            public void SetValue(string encodedMember, JniObjectReference value) { }
        }
    }
    [AttributeUsage(AttributeTargets.All)] public sealed class JavaTypeParametersAttribute : Attribute { public JavaTypeParametersAttribute(string[] typeParameters) { } }
    // Mono.Android.Export.dll
    [AttributeUsage(AttributeTargets.Method)] public sealed class ExportAttribute : Attribute { public ExportAttribute(string name) { } }
    // Mono.Android.dll: the listener-to-event glue of the bindings
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = null;
            if (implementor == null || (impl = implementor.Target as TImplementor) == null)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }
        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(default);
                implementor = null;
                impl.Dispose();
            }
        }
    }
}
