using System;

/// <summary>
/// Marks a protocol class as a message and gives its id on the wire. MessageDispatch reads it back
/// to map each id to its class and each class to its id.
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = false)]
public class MessageAttribute : Attribute
{
    public MessageAttribute(int id)
    {
        Id = id;
    }

    public int Id { get; private set; }
}
