using System;

namespace Jalnerio.aNative.Core.UserInterface
{
    /// <summary>
    ///     Preserve instructs the assembly linker to keep the type,method, property, field or event.
    ///     When <see cref="System.Type">type</see>, it preserves the entire type and its constructor.When
    ///     <see cref="System.Property">property</see> <see cref="System.Method">method</see>
    ///     <see cref="System.Field">field</see> or <see cref="System.Event">event</see> it preserves the entie type it&#39;s constructor
    ///     and the marked member.
    /// </summary>
    /// <remarks>
    ///     This code is copied from the Mono for Android 4.0 To make it easier to port code from Java, I added this custom
    ///     attribute
    ///     in order to use the preserve flag (<c>[Preserve (AllMembers=true)]</c>) in other platforms
    /// </remarks>
    public sealed class PreserveAttribute : Attribute
    {
        /// <summary>Declares if all members should be preserverd or not</summary>
        /// <value>
        ///     <c>true</c> if the members are preserverd; otherwise, <c>false</c>.
        /// </value>
        public bool AllMembers;

        /// <summary>Gets or sets a value indicating whether this <see cref="PreserveAttribute" /> is conditional.</summary>
        /// <value>
        ///     <c>true</c> if conditional; otherwise, <c>false</c>.
        /// </value>
        public bool Conditional;
    }
}
