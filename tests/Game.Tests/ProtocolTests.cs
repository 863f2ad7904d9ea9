/*
 * Checks every protobuf message class in the message assembly by reflection, so a new class is
 * covered without being listed. Fill builds an instance whose protobuf members all hold distinct
 * non-default values, recursing into nested messages and lists. The instance goes through
 * protobuf-net and MessageDispatch.Deserialize, and the result must re-serialize to the same
 * bytes. A second test checks that message ids are unique and that MessageDispatch maps ids and
 * classes both ways. Serialize is internal and is also used by NetworkTests to build frame bodies.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using Message;
using ProtoBuf;
using Xunit;

namespace Game.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// Found once per run by scanning the assembly that defines MessageAttribute; both tests
        /// share this array.
        /// </summary>
        static readonly Type[] Messages = typeof(MessageAttribute).Assembly.GetTypes()
            .Where(t => t.GetCustomAttribute<MessageAttribute>() != null).ToArray();

        // Every message class keeps its fields and Specified flags through protobuf-net.
        [Fact]
        public void EveryMessageRoundTripsWithFieldsAndSpecifiedFlags()
        {
            // The lower bound guards against the scan silently finding no classes and the loop
            // passing vacuously.
            Assert.True(Messages.Length > 100);
            foreach (Type type in Messages)
            {
                int n = 0;
                // n is passed by ref through every nested call so each scalar in the whole object
                // graph gets its own value.
                object sent = Fill(type, ref n);
                byte[] bytes = Serialize(sent);
                object back = MessageDispatch.Deserialize(type, bytes);
                // A class with protobuf members must produce bytes, which shows that filled values
                // are not being skipped as defaults.
                Assert.True(ProtoMembers(type).Length == 0 || bytes.Length > 0, type.Name);
                // Byte equality also covers lists and nested messages, which the scalar comparison
                // below skips.
                Assert.Equal(bytes, Serialize(back));
                foreach (MemberInfo m in ProtoMembers(type))
                {
                    object v = Get(m, sent);
                    if (!(v is IList) && v != null && (v.GetType().IsPrimitive || v is string))
                    {
                        Assert.Equal(v, Get(m, back));
                    }
                    // Specified flags are found by name, as member name plus "Specified", and
                    // every one must be true after the round trip.
                    PropertyInfo specified = type.GetProperty(m.Name + "Specified");
                    if (specified != null)
                    {
                        Assert.True((bool)specified.GetValue(back), type.Name + "." + specified.Name);
                    }
                }
            }
        }

        // Ids are unique and each maps back to its class; an unknown id maps to nothing.
        [Fact]
        public void MessageIdsAreUniqueAndMapBackToTheirClass()
        {
            // Counting distinct ids against the number of classes catches any two classes sharing
            // an id.
            Assert.Equal(Messages.Length, Messages.Select(t => t.GetCustomAttribute<MessageAttribute>().Id).Distinct().Count());
            foreach (Type type in Messages)
            {
                Assert.Equal(type, MessageDispatch.GetMsgType(MessageDispatch.GetMsgId(type)));
            }
            Assert.Null(MessageDispatch.GetMsgType(-1));
            // A class without MessageAttribute has no id and must be rejected with
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => MessageDispatch.GetMsgId(typeof(Shark.SMDComItem)));
        }

        static MemberInfo[] ProtoMembers(Type type)
        {
            return type.GetMembers(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.GetCustomAttribute<ProtoMemberAttribute>() != null).ToArray();
        }

        static object Get(MemberInfo m, object o)
        {
            return m is PropertyInfo ? ((PropertyInfo)m).GetValue(o) : ((FieldInfo)m).GetValue(o);
        }

        // Sets every protobuf member to a distinct non-default value (lists get one element).
        static object Fill(Type type, ref int n)
        {
            // Only true is non-default for bool, so every bool is set to true.
            if (type == typeof(bool)) return true;
            if (type == typeof(string)) return "s" + ++n;
            // Longs start above the int range so a value truncated to 32 bits would show up.
            if (type == typeof(long)) return 10000000000L + ++n;
            if (type == typeof(byte[])) return new byte[] { 1, (byte)++n };
            // Takes the last declared enum value, so a single-valued enum gets its only value.
            if (type.IsEnum) return Enum.GetValues(type).GetValue(Enum.GetValues(type).Length - 1);
            if (type.IsPrimitive) return Convert.ChangeType(++n, type);
            object o = Activator.CreateInstance(type);
            foreach (MemberInfo m in ProtoMembers(type))
            {
                Type mt = m is PropertyInfo ? ((PropertyInfo)m).PropertyType : ((FieldInfo)m).FieldType;
                // byte[] implements IList but is a single bytes field, so it is filled as a
                // scalar; other lists must already exist on the new instance, because the element
                // is added to the list the getter returns.
                if (typeof(IList).IsAssignableFrom(mt) && mt != typeof(byte[]))
                {
                    ((IList)Get(m, o)).Add(Fill(mt.GetGenericArguments()[0], ref n));
                    continue;
                }
                object v = Fill(mt, ref n);
                if (m is PropertyInfo) ((PropertyInfo)m).SetValue(o, v); else ((FieldInfo)m).SetValue(o, v);
            }
            return o;
        }

        /// <summary>
        /// NonGeneric serializes by the object's runtime type, which lets callers pass an object
        /// typed only as object.
        /// </summary>
        internal static byte[] Serialize(object msg)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serializer.NonGeneric.Serialize(ms, msg);
                return ms.ToArray();
            }
        }
    }
}
