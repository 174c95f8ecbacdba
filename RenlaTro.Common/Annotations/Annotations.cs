namespace RenlaTro.Common.Annotations
{
    using System;

    /// <summary>
    /// Marks a symbol that is used only through reflection or the container, so it is not reported as unused.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class UsedImplicitlyAttribute : Attribute
    {
    }

    /// <summary>
    /// The value of the marked element is never null.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NotNullAttribute : Attribute
    {
    }

    /// <summary>
    /// The value of the marked element may be null.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class CanBeNullAttribute : Attribute
    {
    }
}
