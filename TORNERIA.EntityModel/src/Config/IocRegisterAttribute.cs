/*
 * An attribute, allowed only on classes, that carries a lifetime and an optional type for
 * registering the marked class with an IoC container.
 */
using System;

namespace TORNERIA.EntityModel.Config
{
    [AttributeUsage(AttributeTargets.Class)]
    public class IocRegisterAttribute : System.Attribute
    {
        /// <summary>
        /// Constructors that take no lifetime use Transient, and constructors that take no type
        /// leave RegisterType null.
        /// </summary>
        public IocRegisterAttribute()
        {
            Lifetime = LifetimeType.Transient;
        }

        public IocRegisterAttribute(Type registerType)
        {
            Lifetime = LifetimeType.Transient;
            RegisterType = registerType;
        }

        public IocRegisterAttribute(LifetimeType lifetime, Type registerType)
        {
            Lifetime = lifetime;
            RegisterType = registerType;
        }
        public IocRegisterAttribute(LifetimeType lifetime)
        {
            Lifetime = lifetime;
        }

        /// <summary>
        /// Both properties are get-only, so the chosen constructor fixes their values.
        /// </summary>
        public Type RegisterType { get; }

        public LifetimeType Lifetime { get; }
    }
}
