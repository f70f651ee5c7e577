// Stands in for Java.Interop.dll and Mono.Android.Export.dll: there is no Java VM here, so nothing crosses into Java;
// JNI member calls do nothing and return default values. Only the members the bindings and the Android head use.
using System;
namespace Java.Interop
{
    public interface IJavaPeerable { }
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid) { Handle = handle; }
        public IntPtr Handle { get; }
    }
    public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2, WeakGlobal = 3 }
    public struct JniArgumentValue
    {
        long v;
        public JniArgumentValue(bool value) { v = 0; }
        public JniArgumentValue(int value) { v = 0; }
        public JniArgumentValue(long value) { v = 0; }
        public JniArgumentValue(float value) { v = 0; }
        public JniArgumentValue(double value) { v = 0; }
        public JniArgumentValue(IntPtr value) { v = 0; }
        public JniArgumentValue(IJavaPeerable value) { v = 0; }
    }
    public sealed class JniType { public JniObjectReference PeerReference => default; }
    public class JniPeerMembers
    {
        static readonly JniInstanceMethods instanceMethods = new JniInstanceMethods();
        static readonly JniStaticMethods staticMethods = new JniStaticMethods();
        static readonly JniInstanceFields instanceFields = new JniInstanceFields();
        static readonly JniStaticFields staticFields = new JniStaticFields();
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) { ManagedPeerType = managedPeerType; }
        public JniType JniPeerType { get; } = new JniType();
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods => instanceMethods;
        public JniStaticMethods StaticMethods => staticMethods;
        public JniInstanceFields InstanceFields => instanceFields;
        public JniStaticFields StaticFields => staticFields;
        public sealed unsafe class JniInstanceMethods
        {
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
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
