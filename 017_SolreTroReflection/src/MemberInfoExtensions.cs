using System;
using System.Reflection;

namespace SolreTro.Reflection
{
    public static class MemberInfoExtensions
    {
        /// <summary>
        /// Finds an attribute of the given type (or a type derived from it) on the member, taking the
        /// most derived declaration: an attribute on an override wins over one on the base member,
        /// and one on a type wins over one on its base type. Null when no declaration carries one.
        /// </summary>
        public static Attribute GetMostDerivedCustomAttribute(this MemberInfo memberInfo, Type attributeType)
        {
            if (memberInfo == null)
            {
                throw new ArgumentNullException(nameof(memberInfo));
            }

            if (attributeType == null)
            {
                throw new ArgumentNullException(nameof(attributeType));
            }

            // Attribute.GetCustomAttributes also walks overridden properties and events (which
            // MemberInfo.GetCustomAttributes does not), listing the nearest declaration first.
            var attributes = Attribute.GetCustomAttributes(memberInfo, attributeType, true);

            return attributes.Length == 0 ? null : attributes[0];
        }

        /// <summary>
        /// Typed form of <see cref="GetMostDerivedCustomAttribute(MemberInfo, Type)"/>.
        /// </summary>
        public static T GetMostDerivedCustomAttribute<T>(this MemberInfo memberInfo) where T : Attribute
        {
            return GetMostDerivedCustomAttribute(memberInfo, typeof(T)) as T;
        }
    }
}
