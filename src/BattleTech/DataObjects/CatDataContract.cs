/*
 * Holds one record of 45 numbered fields and converts it to and from the Protocol Buffers binary
 * wire format through the Google.Protobuf runtime. Scalars, strings and byte strings live in
 * private backing fields whose defaults (zero, false, empty) count as unset. Nested FlattenedArray
 * and NestedClass messages count as unset when null, and the three MapField maps are always
 * present and may be empty. WriteTo and CalculateSize walk the fields in the same order and skip
 * the same unset values, and MergeFrom(CodedInputStream) reverses WriteTo by dispatching on each
 * tag read from the stream. Equals, GetHashCode, MergeFrom(CatDataContract) and the copy
 * constructor cover all 45 fields, while Parser and Descriptor connect the type to the library's
 * parsing and reflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Sealed message type implementing IMessage&lt;CatDataContract&gt;, so the Google.Protobuf
  /// runtime can serialize, parse, merge and clone it. Each field below is a private backing field,
  /// a public property and a constant holding the field's wire number.
  /// </summary>
  public sealed class CatDataContract : pb::IMessage<CatDataContract> {
    /// <summary>
    /// A field number is shifted left three bits and combined with a wire type to form its tag.
    /// Field 1 carries a length-delimited string, so its tag is (1 &lt;&lt; 3) | 2 = 10, the value
    /// WriteTo writes and MergeFrom matches.
    /// </summary>
    public const int TestStringField1FieldNumber = 1;

    /// <summary>
    /// String fields start as the empty string rather than null because WriteTo, CalculateSize and
    /// GetHashCode read .Length without a null check. Empty means unset, and an unset string is not
    /// written.
    /// </summary>
    private string testStringField1_ = "";
    /// <summary>
    /// DebuggerNonUserCode makes the debugger treat these accessors as non-user code and step over
    /// them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TestStringField1 {
      get { return testStringField1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the never-null rule the
        // serializer depends on. To clear the field, assign the empty string instead.
        testStringField1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Int32 field 2 is a varint, so its tag is (2 &lt;&lt; 3) | 0 = 16. Zero is the unset value
    /// and is omitted on write.
    /// </summary>
    public const int TestIntegerField1FieldNumber = 2;

    private int testIntegerField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TestIntegerField1 {
      get { return testIntegerField1_; }
      set {
        // The integer, long, unsigned, bool, float and double setters take any value without a
        // check, since value types cannot be null.
        testIntegerField1_ = value;
      }
    }

    /// <summary>
    /// Int64 field 3 has tag (3 &lt;&lt; 3) | 0 = 24 and is written with WriteInt64. A negative
    /// value takes the full ten varint bytes.
    /// </summary>
    public const int TestLongField1FieldNumber = 3;

    private long testLongField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TestLongField1 {
      get { return testLongField1_; }
      set {
        testLongField1_ = value;
      }
    }

    public const int TestULongField1FieldNumber = 4;

    /// <summary>
    /// The ulong field is written with WriteUInt64 as an unsigned varint under tag (4 &lt;&lt; 3) |
    /// 0 = 32.
    /// </summary>
    private ulong testULongField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TestULongField1 {
      get { return testULongField1_; }
      set {
        testULongField1_ = value;
      }
    }

    /// <summary>
    /// UInt32 field 5 has tag 40. As an unsigned varint, any value below 128 takes one byte.
    /// </summary>
    public const int TestUIntField1FieldNumber = 5;

    private uint testUIntField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TestUIntField1 {
      get { return testUIntField1_; }
      set {
        testUIntField1_ = value;
      }
    }

    public const int TestBooleanField1FieldNumber = 6;

    /// <summary>
    /// Bool field 6 has tag 48. Only true is written, as a single value byte.
    /// </summary>
    private bool testBooleanField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool TestBooleanField1 {
      get { return testBooleanField1_; }
      set {
        testBooleanField1_ = value;
      }
    }

    public const int TestByteField1FieldNumber = 7;

    /// <summary>
    /// ByteString backing fields default to ByteString.Empty. ByteString is immutable in
    /// Google.Protobuf, so the assignments in MergeFrom and the copy constructor share the instance
    /// instead of copying bytes.
    /// </summary>
    private pb::ByteString testByteField1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString TestByteField1 {
      get { return testByteField1_; }
      set {
        // Null is rejected here just as for strings; an empty ByteString is the unset state.
        testByteField1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TestByteArrayField1FieldNumber = 8;

    /// <summary>
    /// Field 8 has the same ByteString type and rules as field 7, under tag (8 &lt;&lt; 3) | 2 =
    /// 66.
    /// </summary>
    private pb::ByteString testByteArrayField1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString TestByteArrayField1 {
      get { return testByteArrayField1_; }
      set {
        testByteArrayField1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TestMixedArrayField1FieldNumber = 9;

    /// <summary>
    /// Nested FlattenedArray fields start null, which is the unset state. WriteTo, CalculateSize
    /// and GetHashCode test the backing field for null and skip it.
    /// </summary>
    private FlattenedArray testMixedArrayField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray TestMixedArrayField1 {
      get { return testMixedArrayField1_; }
      set {
        // Unlike the string and byte setters, message-typed setters accept null, which clears the
        // field. The instance is stored as given, not copied, so later changes to it show through
        // this message.
        testMixedArrayField1_ = value;
      }
    }

    public const int TestStringArrayField1FieldNumber = 10;

    /// <summary>
    /// FlattenedArray field 10 is length-delimited like field 9, with tag (10 &lt;&lt; 3) | 2 = 82.
    /// </summary>
    private FlattenedArray testStringArrayField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray TestStringArrayField1 {
      get { return testStringArrayField1_; }
      set {
        testStringArrayField1_ = value;
      }
    }

    public const int TestFloatField1FieldNumber = 11;

    /// <summary>
    /// Float field 11 uses the fixed 32-bit wire type 5, giving tag (11 &lt;&lt; 3) | 5 = 93. It
    /// always takes four bytes after the tag.
    /// </summary>
    private float testFloatField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TestFloatField1 {
      get { return testFloatField1_; }
      set {
        testFloatField1_ = value;
      }
    }

    public const int TestDoubleField1FieldNumber = 12;

    /// <summary>
    /// Double field 12 uses the fixed 64-bit wire type 1, giving tag (12 &lt;&lt; 3) | 1 = 97. It
    /// always takes eight bytes after the tag.
    /// </summary>
    private double testDoubleField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double TestDoubleField1 {
      get { return testDoubleField1_; }
      set {
        testDoubleField1_ = value;
      }
    }

    public const int TestDictionaryField1FieldNumber = 13;
    /// <summary>
    /// Map field 13 is encoded as a sequence of entry messages, one per key, each under tag (13
    /// &lt;&lt; 3) | 2 = 106. Inside an entry, the string key is field 1 (tag 10) and the string
    /// value is field 2 (tag 18).
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_testDictionaryField1_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 106);
    /// <summary>
    /// The map is readonly and never null, so callers edit it in place through the getter. An empty
    /// map writes zero bytes.
    /// </summary>
    private readonly pbc::MapField<string, string> testDictionaryField1_ = new pbc::MapField<string, string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, string> TestDictionaryField1 {
      get { return testDictionaryField1_; }
    }

    public const int TestListField1FieldNumber = 14;

    /// <summary>
    /// FlattenedArray field 14 has tag (14 &lt;&lt; 3) | 2 = 114.
    /// </summary>
    private FlattenedArray testListField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray TestListField1 {
      get { return testListField1_; }
      set {
        testListField1_ = value;
      }
    }

    public const int TestKittenField1FieldNumber = 15;

    /// <summary>
    /// Field 15 is the highest number whose tag fits in one byte: (15 &lt;&lt; 3) | 2 = 122.
    /// NestedClass fields follow the same null-means-unset rule as the FlattenedArray fields.
    /// </summary>
    private NestedClass testKittenField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass TestKittenField1 {
      get { return testKittenField1_; }
      set {
        testKittenField1_ = value;
      }
    }

    /// <summary>
    /// From field 16 on, the tag value is 128 or more and needs two varint bytes. For example, (16
    /// &lt;&lt; 3) | 2 = 130 is written as the bytes 130, 1, which is why WriteTo passes two bytes
    /// here and CalculateSize adds 2.
    /// </summary>
    public const int TestNetworkTargetField1FieldNumber = 16;

    private string testNetworkTargetField1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TestNetworkTargetField1 {
      get { return testNetworkTargetField1_; }
      set {
        testNetworkTargetField1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TestMultidimensionalArrayField1FieldNumber = 17;

    /// <summary>
    /// Field 17 has tag (17 &lt;&lt; 3) | 2 = 138, which goes out as the two bytes 138, 1.
    /// </summary>
    private FlattenedArray testMultidimensionalArrayField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray TestMultidimensionalArrayField1 {
      get { return testMultidimensionalArrayField1_; }
      set {
        testMultidimensionalArrayField1_ = value;
      }
    }

    public const int TestPrivateField1FieldNumber = 18;

    private string testPrivateField1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TestPrivateField1 {
      get { return testPrivateField1_; }
      set {
        testPrivateField1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TestVectorField1FieldNumber = 19;

    private NestedClass testVectorField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass TestVectorField1 {
      get { return testVectorField1_; }
      set {
        testVectorField1_ = value;
      }
    }

    public const int PettableKitty1FieldNumber = 20;

    private NestedClass pettableKitty1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass PettableKitty1 {
      get { return pettableKitty1_; }
      set {
        pettableKitty1_ = value;
      }
    }

    public const int NestedDictionaryList1FieldNumber = 21;
    /// <summary>
    /// Map field 21 has string keys and FlattenedArray message values. The value codec reads each
    /// value with FlattenedArray.Parser, and each entry sits under tag (21 &lt;&lt; 3) | 2 = 170.
    /// </summary>
    private static readonly pbc::MapField<string, FlattenedArray>.Codec _map_nestedDictionaryList1_codec
        = new pbc::MapField<string, FlattenedArray>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::BattleTech.DataObjects.FlattenedArray.Parser), 170);
    /// <summary>
    /// Readonly like the other maps. Its values are FlattenedArray instances held by reference.
    /// </summary>
    private readonly pbc::MapField<string, FlattenedArray> nestedDictionaryList1_ = new pbc::MapField<string, FlattenedArray>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, FlattenedArray> NestedDictionaryList1 {
      get { return nestedDictionaryList1_; }
    }

    public const int Name1FieldNumber = 22;

    /// <summary>
    /// String field 22 has tag 178, written as the bytes 178, 1. Every method handles it right
    /// after the field-21 map.
    /// </summary>
    private string name1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name1 {
      get { return name1_; }
      set {
        name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GenericCat1FieldNumber = 23;

    /// <summary>
    /// NestedClass field 23 has tag (23 &lt;&lt; 3) | 2 = 186, written as the bytes 186, 1.
    /// </summary>
    private NestedClass genericCat1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass GenericCat1 {
      get { return genericCat1_; }
      set {
        genericCat1_ = value;
      }
    }

    /// <summary>
    /// Fields 24 to 41 repeat the type sequence of fields 1 to 18 under new numbers, and fields 42
    /// to 45 add three strings and one NestedClass. Because every number here is 16 or higher,
    /// every one of these tags takes two bytes.
    /// </summary>
    public const int TestString1FieldNumber = 24;

    private string testString1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TestString1 {
      get { return testString1_; }
      set {
        testString1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TestInteger1FieldNumber = 25;

    /// <summary>
    /// Int32 field 25 has tag (25 &lt;&lt; 3) | 0 = 200, written as the bytes 200, 1.
    /// </summary>
    private int testInteger1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TestInteger1 {
      get { return testInteger1_; }
      set {
        testInteger1_ = value;
      }
    }

    public const int TestLong1FieldNumber = 26;

    private long testLong1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TestLong1 {
      get { return testLong1_; }
      set {
        testLong1_ = value;
      }
    }

    public const int TestULong1FieldNumber = 27;

    /// <summary>
    /// Unsigned 64-bit field 27 has tag (27 &lt;&lt; 3) | 0 = 216, written as the bytes 216, 1.
    /// </summary>
    private ulong testULong1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TestULong1 {
      get { return testULong1_; }
      set {
        testULong1_ = value;
      }
    }

    public const int TestUInt1FieldNumber = 28;

    private uint testUInt1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TestUInt1 {
      get { return testUInt1_; }
      set {
        testUInt1_ = value;
      }
    }

    public const int TestBoolean1FieldNumber = 29;

    /// <summary>
    /// Bool field 29 costs two tag bytes plus one value byte when true, and nothing when false.
    /// </summary>
    private bool testBoolean1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool TestBoolean1 {
      get { return testBoolean1_; }
      set {
        testBoolean1_ = value;
      }
    }

    public const int TestByte1FieldNumber = 30;

    private pb::ByteString testByte1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString TestByte1 {
      get { return testByte1_; }
      set {
        testByte1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TestByteArray1FieldNumber = 31;

    /// <summary>
    /// Field 31 has tag (31 &lt;&lt; 3) | 2 = 250. It is still above 127, so it goes out as the
    /// bytes 250, 1.
    /// </summary>
    private pb::ByteString testByteArray1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString TestByteArray1 {
      get { return testByteArray1_; }
      set {
        testByteArray1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 32 has tag (32 &lt;&lt; 3) | 2 = 258, written as the bytes 130, 2: the low seven bits
    /// (2) with the continuation bit set give 130, then 258 &gt;&gt; 7 = 2.
    /// </summary>
    public const int TestMixedArray1FieldNumber = 32;

    private FlattenedArray testMixedArray1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray TestMixedArray1 {
      get { return testMixedArray1_; }
      set {
        testMixedArray1_ = value;
      }
    }

    public const int TestStringArray1FieldNumber = 33;

    private FlattenedArray testStringArray1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray TestStringArray1 {
      get { return testStringArray1_; }
      set {
        testStringArray1_ = value;
      }
    }

    public const int TestFloat1FieldNumber = 34;

    private float testFloat1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TestFloat1 {
      get { return testFloat1_; }
      set {
        testFloat1_ = value;
      }
    }

    public const int TestDouble1FieldNumber = 35;

    private double testDouble1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double TestDouble1 {
      get { return testDouble1_; }
      set {
        testDouble1_ = value;
      }
    }

    public const int TestDictionary1FieldNumber = 36;
    /// <summary>
    /// Same string-to-string codec as field 13, but its entries use tag (36 &lt;&lt; 3) | 2 = 290.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_testDictionary1_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 290);
    private readonly pbc::MapField<string, string> testDictionary1_ = new pbc::MapField<string, string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, string> TestDictionary1 {
      get { return testDictionary1_; }
    }

    public const int TestList1FieldNumber = 37;

    private FlattenedArray testList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray TestList1 {
      get { return testList1_; }
      set {
        testList1_ = value;
      }
    }

    public const int TestKitten1FieldNumber = 38;

    private NestedClass testKitten1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass TestKitten1 {
      get { return testKitten1_; }
      set {
        testKitten1_ = value;
      }
    }

    public const int TestNetworkTarget1FieldNumber = 39;

    private string testNetworkTarget1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TestNetworkTarget1 {
      get { return testNetworkTarget1_; }
      set {
        testNetworkTarget1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TestMultidimensionalArray1FieldNumber = 40;

    private FlattenedArray testMultidimensionalArray1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray TestMultidimensionalArray1 {
      get { return testMultidimensionalArray1_; }
      set {
        testMultidimensionalArray1_ = value;
      }
    }

    public const int TestPrivateProperty1FieldNumber = 41;

    private string testPrivateProperty1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TestPrivateProperty1 {
      get { return testPrivateProperty1_; }
      set {
        testPrivateProperty1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TestSaveGameField1FieldNumber = 42;

    private string testSaveGameField1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TestSaveGameField1 {
      get { return testSaveGameField1_; }
      set {
        testSaveGameField1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TestPersistenceField1FieldNumber = 43;

    private string testPersistenceField1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TestPersistenceField1 {
      get { return testPersistenceField1_; }
      set {
        testPersistenceField1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TestStringGuid1FieldNumber = 44;

    private string testStringGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TestStringGuid1 {
      get { return testStringGuid1_; }
      set {
        testStringGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TestGuid1FieldNumber = 45;

    /// <summary>
    /// The last field, number 45, has tag (45 &lt;&lt; 3) | 2 = 362, written as the bytes 234, 2.
    /// </summary>
    private NestedClass testGuid1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass TestGuid1 {
      get { return testGuid1_; }
      set {
        testGuid1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Delegates to the typed overload. An object of another type becomes null through 'as' and
      // so compares unequal.
      return Equals(other as CatDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CatDataContract other) {
      // Null is never equal. The same reference is equal without any field check.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by content with ==, and ByteString's == compares bytes, so equal content
      // in separate instances matches.
      if (TestStringField1 != other.TestStringField1) return false;
      if (TestIntegerField1 != other.TestIntegerField1) return false;
      if (TestLongField1 != other.TestLongField1) return false;
      if (TestULongField1 != other.TestULongField1) return false;
      if (TestUIntField1 != other.TestUIntField1) return false;
      if (TestBooleanField1 != other.TestBooleanField1) return false;
      if (TestByteField1 != other.TestByteField1) return false;
      if (TestByteArrayField1 != other.TestByteArrayField1) return false;
      // object.Equals treats two null fields as equal and a null against a non-null as unequal.
      // Otherwise it calls the nested message's Equals.
      if (!object.Equals(TestMixedArrayField1, other.TestMixedArrayField1)) return false;
      if (!object.Equals(TestStringArrayField1, other.TestStringArrayField1)) return false;
      if (TestFloatField1 != other.TestFloatField1) return false;
      if (TestDoubleField1 != other.TestDoubleField1) return false;
      // MapField.Equals compares the two maps' entries. Both maps are never null, so no null check
      // is needed.
      if (!TestDictionaryField1.Equals(other.TestDictionaryField1)) return false;
      if (!object.Equals(TestListField1, other.TestListField1)) return false;
      if (!object.Equals(TestKittenField1, other.TestKittenField1)) return false;
      if (TestNetworkTargetField1 != other.TestNetworkTargetField1) return false;
      if (!object.Equals(TestMultidimensionalArrayField1, other.TestMultidimensionalArrayField1)) return false;
      if (TestPrivateField1 != other.TestPrivateField1) return false;
      if (!object.Equals(TestVectorField1, other.TestVectorField1)) return false;
      if (!object.Equals(PettableKitty1, other.PettableKitty1)) return false;
      if (!NestedDictionaryList1.Equals(other.NestedDictionaryList1)) return false;
      if (Name1 != other.Name1) return false;
      if (!object.Equals(GenericCat1, other.GenericCat1)) return false;
      if (TestString1 != other.TestString1) return false;
      if (TestInteger1 != other.TestInteger1) return false;
      if (TestLong1 != other.TestLong1) return false;
      if (TestULong1 != other.TestULong1) return false;
      if (TestUInt1 != other.TestUInt1) return false;
      if (TestBoolean1 != other.TestBoolean1) return false;
      if (TestByte1 != other.TestByte1) return false;
      if (TestByteArray1 != other.TestByteArray1) return false;
      if (!object.Equals(TestMixedArray1, other.TestMixedArray1)) return false;
      if (!object.Equals(TestStringArray1, other.TestStringArray1)) return false;
      if (TestFloat1 != other.TestFloat1) return false;
      if (TestDouble1 != other.TestDouble1) return false;
      if (!TestDictionary1.Equals(other.TestDictionary1)) return false;
      if (!object.Equals(TestList1, other.TestList1)) return false;
      if (!object.Equals(TestKitten1, other.TestKitten1)) return false;
      if (TestNetworkTarget1 != other.TestNetworkTarget1) return false;
      if (!object.Equals(TestMultidimensionalArray1, other.TestMultidimensionalArray1)) return false;
      if (TestPrivateProperty1 != other.TestPrivateProperty1) return false;
      if (TestSaveGameField1 != other.TestSaveGameField1) return false;
      if (TestPersistenceField1 != other.TestPersistenceField1) return false;
      if (TestStringGuid1 != other.TestStringGuid1) return false;
      if (!object.Equals(TestGuid1, other.TestGuid1)) return false;
      // Reached only when all 45 fields match.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is set, skipping unset ones, so
      // messages equal under Equals yield the same hash. Example: with only TestIntegerField1 = 5
      // set, Int32.GetHashCode returns 5 and the result is 1 ^ 5 = 4.
      int hash = 1;
      if (TestStringField1.Length != 0) hash ^= TestStringField1.GetHashCode();
      if (TestIntegerField1 != 0) hash ^= TestIntegerField1.GetHashCode();
      if (TestLongField1 != 0L) hash ^= TestLongField1.GetHashCode();
      if (TestULongField1 != 0UL) hash ^= TestULongField1.GetHashCode();
      if (TestUIntField1 != 0) hash ^= TestUIntField1.GetHashCode();
      if (TestBooleanField1 != false) hash ^= TestBooleanField1.GetHashCode();
      if (TestByteField1.Length != 0) hash ^= TestByteField1.GetHashCode();
      if (TestByteArrayField1.Length != 0) hash ^= TestByteArrayField1.GetHashCode();
      // Message fields are tested through the backing field; an unset nested message adds nothing.
      if (testMixedArrayField1_ != null) hash ^= TestMixedArrayField1.GetHashCode();
      if (testStringArrayField1_ != null) hash ^= TestStringArrayField1.GetHashCode();
      if (TestFloatField1 != 0F) hash ^= TestFloatField1.GetHashCode();
      if (TestDoubleField1 != 0D) hash ^= TestDoubleField1.GetHashCode();
      // Maps are XORed in unconditionally because they are never null; an empty map still
      // contributes its own hash.
      hash ^= TestDictionaryField1.GetHashCode();
      if (testListField1_ != null) hash ^= TestListField1.GetHashCode();
      if (testKittenField1_ != null) hash ^= TestKittenField1.GetHashCode();
      if (TestNetworkTargetField1.Length != 0) hash ^= TestNetworkTargetField1.GetHashCode();
      if (testMultidimensionalArrayField1_ != null) hash ^= TestMultidimensionalArrayField1.GetHashCode();
      if (TestPrivateField1.Length != 0) hash ^= TestPrivateField1.GetHashCode();
      if (testVectorField1_ != null) hash ^= TestVectorField1.GetHashCode();
      if (pettableKitty1_ != null) hash ^= PettableKitty1.GetHashCode();
      hash ^= NestedDictionaryList1.GetHashCode();
      if (Name1.Length != 0) hash ^= Name1.GetHashCode();
      if (genericCat1_ != null) hash ^= GenericCat1.GetHashCode();
      if (TestString1.Length != 0) hash ^= TestString1.GetHashCode();
      if (TestInteger1 != 0) hash ^= TestInteger1.GetHashCode();
      if (TestLong1 != 0L) hash ^= TestLong1.GetHashCode();
      if (TestULong1 != 0UL) hash ^= TestULong1.GetHashCode();
      if (TestUInt1 != 0) hash ^= TestUInt1.GetHashCode();
      if (TestBoolean1 != false) hash ^= TestBoolean1.GetHashCode();
      if (TestByte1.Length != 0) hash ^= TestByte1.GetHashCode();
      if (TestByteArray1.Length != 0) hash ^= TestByteArray1.GetHashCode();
      if (testMixedArray1_ != null) hash ^= TestMixedArray1.GetHashCode();
      if (testStringArray1_ != null) hash ^= TestStringArray1.GetHashCode();
      if (TestFloat1 != 0F) hash ^= TestFloat1.GetHashCode();
      if (TestDouble1 != 0D) hash ^= TestDouble1.GetHashCode();
      hash ^= TestDictionary1.GetHashCode();
      if (testList1_ != null) hash ^= TestList1.GetHashCode();
      if (testKitten1_ != null) hash ^= TestKitten1.GetHashCode();
      if (TestNetworkTarget1.Length != 0) hash ^= TestNetworkTarget1.GetHashCode();
      if (testMultidimensionalArray1_ != null) hash ^= TestMultidimensionalArray1.GetHashCode();
      if (TestPrivateProperty1.Length != 0) hash ^= TestPrivateProperty1.GetHashCode();
      if (TestSaveGameField1.Length != 0) hash ^= TestSaveGameField1.GetHashCode();
      if (TestPersistenceField1.Length != 0) hash ^= TestPersistenceField1.GetHashCode();
      if (TestStringGuid1.Length != 0) hash ^= TestStringGuid1.GetHashCode();
      if (testGuid1_ != null) hash ^= TestGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString renders the message as JSON text for logging and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each set field is written as a raw tag followed by its value, in ascending field-number
      // order, and unset fields are skipped. The tag bytes must agree with the case labels in
      // MergeFrom(CodedInputStream) and with the byte counts in CalculateSize.
      if (TestStringField1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TestStringField1);
      }
      if (TestIntegerField1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TestIntegerField1);
      }
      if (TestLongField1 != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(TestLongField1);
      }
      if (TestULongField1 != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(TestULongField1);
      }
      if (TestUIntField1 != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(TestUIntField1);
      }
      if (TestBooleanField1 != false) {
        output.WriteRawTag(48);
        output.WriteBool(TestBooleanField1);
      }
      if (TestByteField1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteBytes(TestByteField1);
      }
      if (TestByteArrayField1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteBytes(TestByteArrayField1);
      }
      if (testMixedArrayField1_ != null) {
        output.WriteRawTag(74);
        // WriteMessage writes a length prefix and then the nested message's bytes. That length
        // comes from the nested message's CalculateSize.
        output.WriteMessage(TestMixedArrayField1);
      }
      if (testStringArrayField1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(TestStringArrayField1);
      }
      if (TestFloatField1 != 0F) {
        output.WriteRawTag(93);
        output.WriteFloat(TestFloatField1);
      }
      if (TestDoubleField1 != 0D) {
        output.WriteRawTag(97);
        output.WriteDouble(TestDoubleField1);
      }
      // MapField.WriteTo writes each entry under tag 106 using the codec. An empty map writes
      // nothing.
      testDictionaryField1_.WriteTo(output, _map_testDictionaryField1_codec);
      if (testListField1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(TestListField1);
      }
      if (testKittenField1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(TestKittenField1);
      }
      if (TestNetworkTargetField1.Length != 0) {
        output.WriteRawTag(130, 1);
        output.WriteString(TestNetworkTargetField1);
      }
      if (testMultidimensionalArrayField1_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(TestMultidimensionalArrayField1);
      }
      if (TestPrivateField1.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(TestPrivateField1);
      }
      if (testVectorField1_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(TestVectorField1);
      }
      if (pettableKitty1_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(PettableKitty1);
      }
      // Entries of the string-to-FlattenedArray map go out under tag 170. Each value is written as
      // a nested message inside its entry.
      nestedDictionaryList1_.WriteTo(output, _map_nestedDictionaryList1_codec);
      if (Name1.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(Name1);
      }
      if (genericCat1_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(GenericCat1);
      }
      if (TestString1.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(TestString1);
      }
      if (TestInteger1 != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(TestInteger1);
      }
      if (TestLong1 != 0L) {
        output.WriteRawTag(208, 1);
        output.WriteInt64(TestLong1);
      }
      if (TestULong1 != 0UL) {
        output.WriteRawTag(216, 1);
        output.WriteUInt64(TestULong1);
      }
      if (TestUInt1 != 0) {
        output.WriteRawTag(224, 1);
        output.WriteUInt32(TestUInt1);
      }
      if (TestBoolean1 != false) {
        output.WriteRawTag(232, 1);
        output.WriteBool(TestBoolean1);
      }
      if (TestByte1.Length != 0) {
        output.WriteRawTag(242, 1);
        output.WriteBytes(TestByte1);
      }
      if (TestByteArray1.Length != 0) {
        output.WriteRawTag(250, 1);
        output.WriteBytes(TestByteArray1);
      }
      if (testMixedArray1_ != null) {
        output.WriteRawTag(130, 2);
        output.WriteMessage(TestMixedArray1);
      }
      if (testStringArray1_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(TestStringArray1);
      }
      if (TestFloat1 != 0F) {
        // Field 34 float has tag (34 << 3) | 5 = 277, written as the bytes 149, 2, then four data
        // bytes.
        output.WriteRawTag(149, 2);
        output.WriteFloat(TestFloat1);
      }
      if (TestDouble1 != 0D) {
        output.WriteRawTag(153, 2);
        output.WriteDouble(TestDouble1);
      }
      // TestDictionary1 entries go out under tag 290, between fields 35 and 37 as the field order
      // requires.
      testDictionary1_.WriteTo(output, _map_testDictionary1_codec);
      if (testList1_ != null) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(TestList1);
      }
      if (testKitten1_ != null) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(TestKitten1);
      }
      if (TestNetworkTarget1.Length != 0) {
        output.WriteRawTag(186, 2);
        output.WriteString(TestNetworkTarget1);
      }
      if (testMultidimensionalArray1_ != null) {
        output.WriteRawTag(194, 2);
        output.WriteMessage(TestMultidimensionalArray1);
      }
      if (TestPrivateProperty1.Length != 0) {
        output.WriteRawTag(202, 2);
        output.WriteString(TestPrivateProperty1);
      }
      if (TestSaveGameField1.Length != 0) {
        output.WriteRawTag(210, 2);
        output.WriteString(TestSaveGameField1);
      }
      if (TestPersistenceField1.Length != 0) {
        output.WriteRawTag(218, 2);
        output.WriteString(TestPersistenceField1);
      }
      if (TestStringGuid1.Length != 0) {
        output.WriteRawTag(226, 2);
        output.WriteString(TestStringGuid1);
      }
      if (testGuid1_ != null) {
        output.WriteRawTag(234, 2);
        output.WriteMessage(TestGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Sums, for each field WriteTo would write, the tag length plus the encoded value length.
      // The conditions mirror WriteTo one to one, so a change to a condition in only one of the
      // two methods yields a size that disagrees with the bytes written.
      int size = 0;
      if (TestStringField1.Length != 0) {
        // Fields 1 to 15 have one-byte tags, and ComputeStringSize adds the length prefix and the
        // UTF-8 byte count. Example: TestStringField1 = "abc" costs 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TestStringField1);
      }
      if (TestIntegerField1 != 0) {
        // ComputeInt32Size returns ten for a negative value because it is sign-extended to 64 bits
        // on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TestIntegerField1);
      }
      if (TestLongField1 != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TestLongField1);
      }
      if (TestULongField1 != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TestULongField1);
      }
      if (TestUIntField1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TestUIntField1);
      }
      if (TestBooleanField1 != false) {
        // A bool is always one varint byte, so no compute call is needed.
        size += 1 + 1;
      }
      if (TestByteField1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(TestByteField1);
      }
      if (TestByteArrayField1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(TestByteArrayField1);
      }
      if (testMixedArrayField1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TestMixedArrayField1);
      }
      if (testStringArrayField1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TestStringArrayField1);
      }
      if (TestFloatField1 != 0F) {
        // Fixed-width float: one tag byte plus four data bytes, whatever the value.
        size += 1 + 4;
      }
      if (TestDoubleField1 != 0D) {
        size += 1 + 8;
      }
      // The map codec's size already includes each entry's own tag bytes, so nothing is added
      // here.
      size += testDictionaryField1_.CalculateSize(_map_testDictionaryField1_codec);
      if (testListField1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TestListField1);
      }
      if (testKittenField1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TestKittenField1);
      }
      if (TestNetworkTargetField1.Length != 0) {
        // Two tag bytes from field 16 on, matching the two-byte raw tags in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TestNetworkTargetField1);
      }
      if (testMultidimensionalArrayField1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TestMultidimensionalArrayField1);
      }
      if (TestPrivateField1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TestPrivateField1);
      }
      if (testVectorField1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TestVectorField1);
      }
      if (pettableKitty1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PettableKitty1);
      }
      size += nestedDictionaryList1_.CalculateSize(_map_nestedDictionaryList1_codec);
      if (Name1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Name1);
      }
      if (genericCat1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GenericCat1);
      }
      if (TestString1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TestString1);
      }
      if (TestInteger1 != 0) {
        // Example: TestInteger1 = 300 needs nine bits, so its varint is two bytes, and the field
        // costs 2 + 2 = 4.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TestInteger1);
      }
      if (TestLong1 != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(TestLong1);
      }
      if (TestULong1 != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(TestULong1);
      }
      if (TestUInt1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(TestUInt1);
      }
      if (TestBoolean1 != false) {
        size += 2 + 1;
      }
      if (TestByte1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeBytesSize(TestByte1);
      }
      if (TestByteArray1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeBytesSize(TestByteArray1);
      }
      if (testMixedArray1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TestMixedArray1);
      }
      if (testStringArray1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TestStringArray1);
      }
      if (TestFloat1 != 0F) {
        size += 2 + 4;
      }
      if (TestDouble1 != 0D) {
        size += 2 + 8;
      }
      // Covers all tag-290 entries of TestDictionary1, including their tags.
      size += testDictionary1_.CalculateSize(_map_testDictionary1_codec);
      if (testList1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TestList1);
      }
      if (testKitten1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TestKitten1);
      }
      if (TestNetworkTarget1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TestNetworkTarget1);
      }
      if (testMultidimensionalArray1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TestMultidimensionalArray1);
      }
      if (TestPrivateProperty1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TestPrivateProperty1);
      }
      if (TestSaveGameField1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TestSaveGameField1);
      }
      if (TestPersistenceField1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TestPersistenceField1);
      }
      if (TestStringGuid1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TestStringGuid1);
      }
      if (testGuid1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TestGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CatDataContract other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Scalar, string and byte fields are copied only when set in other, so a zero, false or
      // empty value there never clears a value here.
      if (other.TestStringField1.Length != 0) {
        TestStringField1 = other.TestStringField1;
      }
      if (other.TestIntegerField1 != 0) {
        TestIntegerField1 = other.TestIntegerField1;
      }
      if (other.TestLongField1 != 0L) {
        TestLongField1 = other.TestLongField1;
      }
      if (other.TestULongField1 != 0UL) {
        TestULongField1 = other.TestULongField1;
      }
      if (other.TestUIntField1 != 0) {
        TestUIntField1 = other.TestUIntField1;
      }
      if (other.TestBooleanField1 != false) {
        TestBooleanField1 = other.TestBooleanField1;
      }
      if (other.TestByteField1.Length != 0) {
        TestByteField1 = other.TestByteField1;
      }
      if (other.TestByteArrayField1.Length != 0) {
        TestByteArrayField1 = other.TestByteArrayField1;
      }
      // A set nested message is merged field by field into this one. When this side is unset, a
      // fresh instance is created first, so other's instance itself is never stored here.
      if (other.testMixedArrayField1_ != null) {
        if (testMixedArrayField1_ == null) {
          testMixedArrayField1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TestMixedArrayField1.MergeFrom(other.TestMixedArrayField1);
      }
      if (other.testStringArrayField1_ != null) {
        if (testStringArrayField1_ == null) {
          testStringArrayField1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TestStringArrayField1.MergeFrom(other.TestStringArrayField1);
      }
      if (other.TestFloatField1 != 0F) {
        TestFloatField1 = other.TestFloatField1;
      }
      if (other.TestDoubleField1 != 0D) {
        TestDoubleField1 = other.TestDoubleField1;
      }
      // MapField.Add adds other's entries to this map.
      testDictionaryField1_.Add(other.testDictionaryField1_);
      if (other.testListField1_ != null) {
        if (testListField1_ == null) {
          testListField1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TestListField1.MergeFrom(other.TestListField1);
      }
      if (other.testKittenField1_ != null) {
        if (testKittenField1_ == null) {
          testKittenField1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TestKittenField1.MergeFrom(other.TestKittenField1);
      }
      if (other.TestNetworkTargetField1.Length != 0) {
        TestNetworkTargetField1 = other.TestNetworkTargetField1;
      }
      if (other.testMultidimensionalArrayField1_ != null) {
        if (testMultidimensionalArrayField1_ == null) {
          testMultidimensionalArrayField1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TestMultidimensionalArrayField1.MergeFrom(other.TestMultidimensionalArrayField1);
      }
      if (other.TestPrivateField1.Length != 0) {
        TestPrivateField1 = other.TestPrivateField1;
      }
      if (other.testVectorField1_ != null) {
        if (testVectorField1_ == null) {
          testVectorField1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TestVectorField1.MergeFrom(other.TestVectorField1);
      }
      if (other.pettableKitty1_ != null) {
        if (pettableKitty1_ == null) {
          pettableKitty1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PettableKitty1.MergeFrom(other.PettableKitty1);
      }
      nestedDictionaryList1_.Add(other.nestedDictionaryList1_);
      if (other.Name1.Length != 0) {
        Name1 = other.Name1;
      }
      if (other.genericCat1_ != null) {
        if (genericCat1_ == null) {
          genericCat1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        GenericCat1.MergeFrom(other.GenericCat1);
      }
      if (other.TestString1.Length != 0) {
        TestString1 = other.TestString1;
      }
      if (other.TestInteger1 != 0) {
        TestInteger1 = other.TestInteger1;
      }
      if (other.TestLong1 != 0L) {
        TestLong1 = other.TestLong1;
      }
      if (other.TestULong1 != 0UL) {
        TestULong1 = other.TestULong1;
      }
      if (other.TestUInt1 != 0) {
        TestUInt1 = other.TestUInt1;
      }
      if (other.TestBoolean1 != false) {
        TestBoolean1 = other.TestBoolean1;
      }
      if (other.TestByte1.Length != 0) {
        TestByte1 = other.TestByte1;
      }
      if (other.TestByteArray1.Length != 0) {
        TestByteArray1 = other.TestByteArray1;
      }
      if (other.testMixedArray1_ != null) {
        if (testMixedArray1_ == null) {
          testMixedArray1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TestMixedArray1.MergeFrom(other.TestMixedArray1);
      }
      if (other.testStringArray1_ != null) {
        if (testStringArray1_ == null) {
          testStringArray1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TestStringArray1.MergeFrom(other.TestStringArray1);
      }
      if (other.TestFloat1 != 0F) {
        TestFloat1 = other.TestFloat1;
      }
      if (other.TestDouble1 != 0D) {
        TestDouble1 = other.TestDouble1;
      }
      // Entries from other's TestDictionary1 are added the same way as for the other two maps.
      testDictionary1_.Add(other.testDictionary1_);
      if (other.testList1_ != null) {
        if (testList1_ == null) {
          testList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TestList1.MergeFrom(other.TestList1);
      }
      if (other.testKitten1_ != null) {
        if (testKitten1_ == null) {
          testKitten1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TestKitten1.MergeFrom(other.TestKitten1);
      }
      if (other.TestNetworkTarget1.Length != 0) {
        TestNetworkTarget1 = other.TestNetworkTarget1;
      }
      if (other.testMultidimensionalArray1_ != null) {
        if (testMultidimensionalArray1_ == null) {
          testMultidimensionalArray1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TestMultidimensionalArray1.MergeFrom(other.TestMultidimensionalArray1);
      }
      if (other.TestPrivateProperty1.Length != 0) {
        TestPrivateProperty1 = other.TestPrivateProperty1;
      }
      if (other.TestSaveGameField1.Length != 0) {
        TestSaveGameField1 = other.TestSaveGameField1;
      }
      if (other.TestPersistenceField1.Length != 0) {
        TestPersistenceField1 = other.TestPersistenceField1;
      }
      if (other.TestStringGuid1.Length != 0) {
        TestStringGuid1 = other.TestStringGuid1;
      }
      // Field 45 is merged last, like every other nested message: created if unset, then merged.
      if (other.testGuid1_ != null) {
        if (testGuid1_ == null) {
          testGuid1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TestGuid1.MergeFrom(other.TestGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A nested call therefore
      // stops at the end of the length-limited section that ReadMessage sets up.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags with no matching case are skipped and their data dropped. This includes a known
          // field number that arrives with a different wire type.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // When a scalar field occurs more than once in the stream, each occurrence overwrites
            // the earlier value, so the last one wins.
            TestStringField1 = input.ReadString();
            break;
          }
          case 16: {
            TestIntegerField1 = input.ReadInt32();
            break;
          }
          case 24: {
            TestLongField1 = input.ReadInt64();
            break;
          }
          case 32: {
            TestULongField1 = input.ReadUInt64();
            break;
          }
          case 40: {
            TestUIntField1 = input.ReadUInt32();
            break;
          }
          case 48: {
            TestBooleanField1 = input.ReadBool();
            break;
          }
          case 58: {
            TestByteField1 = input.ReadBytes();
            break;
          }
          case 66: {
            TestByteArrayField1 = input.ReadBytes();
            break;
          }
          case 74: {
            // When a message field occurs more than once, later occurrences merge into the
            // instance already read instead of replacing it.
            if (testMixedArrayField1_ == null) {
              testMixedArrayField1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(testMixedArrayField1_);
            break;
          }
          case 82: {
            if (testStringArrayField1_ == null) {
              testStringArrayField1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(testStringArrayField1_);
            break;
          }
          case 93: {
            TestFloatField1 = input.ReadFloat();
            break;
          }
          case 97: {
            TestDoubleField1 = input.ReadDouble();
            break;
          }
          case 106: {
            // Each tag-106 occurrence carries one map entry, which AddEntriesFrom reads and adds.
            testDictionaryField1_.AddEntriesFrom(input, _map_testDictionaryField1_codec);
            break;
          }
          case 114: {
            if (testListField1_ == null) {
              testListField1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(testListField1_);
            break;
          }
          case 122: {
            if (testKittenField1_ == null) {
              testKittenField1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(testKittenField1_);
            break;
          }
          // Case labels are decoded tag values. Here 130 is field 16, which WriteTo emitted as the
          // two bytes 130, 1.
          case 130: {
            TestNetworkTargetField1 = input.ReadString();
            break;
          }
          case 138: {
            if (testMultidimensionalArrayField1_ == null) {
              testMultidimensionalArrayField1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(testMultidimensionalArrayField1_);
            break;
          }
          case 146: {
            TestPrivateField1 = input.ReadString();
            break;
          }
          case 154: {
            if (testVectorField1_ == null) {
              testVectorField1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(testVectorField1_);
            break;
          }
          case 162: {
            if (pettableKitty1_ == null) {
              pettableKitty1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(pettableKitty1_);
            break;
          }
          case 170: {
            // Each tag-170 occurrence holds one key and one FlattenedArray value, read with that
            // type's parser.
            nestedDictionaryList1_.AddEntriesFrom(input, _map_nestedDictionaryList1_codec);
            break;
          }
          case 178: {
            Name1 = input.ReadString();
            break;
          }
          case 186: {
            if (genericCat1_ == null) {
              genericCat1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(genericCat1_);
            break;
          }
          case 194: {
            TestString1 = input.ReadString();
            break;
          }
          case 200: {
            TestInteger1 = input.ReadInt32();
            break;
          }
          case 208: {
            TestLong1 = input.ReadInt64();
            break;
          }
          case 216: {
            TestULong1 = input.ReadUInt64();
            break;
          }
          case 224: {
            TestUInt1 = input.ReadUInt32();
            break;
          }
          case 232: {
            TestBoolean1 = input.ReadBool();
            break;
          }
          case 242: {
            TestByte1 = input.ReadBytes();
            break;
          }
          case 250: {
            TestByteArray1 = input.ReadBytes();
            break;
          }
          // 258 is field 32, written as the bytes 130, 2.
          case 258: {
            if (testMixedArray1_ == null) {
              testMixedArray1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(testMixedArray1_);
            break;
          }
          case 266: {
            if (testStringArray1_ == null) {
              testStringArray1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(testStringArray1_);
            break;
          }
          // 277 is field 34 with the fixed 32-bit wire type 5.
          case 277: {
            TestFloat1 = input.ReadFloat();
            break;
          }
          // 281 is field 35 with the fixed 64-bit wire type 1: (35 << 3) | 1.
          case 281: {
            TestDouble1 = input.ReadDouble();
            break;
          }
          // Tag-290 entries fill TestDictionary1.
          case 290: {
            testDictionary1_.AddEntriesFrom(input, _map_testDictionary1_codec);
            break;
          }
          case 298: {
            if (testList1_ == null) {
              testList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(testList1_);
            break;
          }
          case 306: {
            if (testKitten1_ == null) {
              testKitten1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(testKitten1_);
            break;
          }
          case 314: {
            TestNetworkTarget1 = input.ReadString();
            break;
          }
          case 322: {
            if (testMultidimensionalArray1_ == null) {
              testMultidimensionalArray1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(testMultidimensionalArray1_);
            break;
          }
          case 330: {
            TestPrivateProperty1 = input.ReadString();
            break;
          }
          case 338: {
            TestSaveGameField1 = input.ReadString();
            break;
          }
          case 346: {
            TestPersistenceField1 = input.ReadString();
            break;
          }
          case 354: {
            TestStringGuid1 = input.ReadString();
            break;
          }
          // 362 is field 45, the highest field number handled.
          case 362: {
            if (testGuid1_ == null) {
              testGuid1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(testGuid1_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Shared parser whose factory builds an empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<CatDataContract> _parser = new pb::MessageParser<CatDataContract>(() => new CatDataContract());

    /// <summary>
    /// Static entry point for parsing, for example Parser.ParseFrom on bytes or a stream.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CatDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by its position in the DataObjectsReflection message-type
      // list, so the index depends on that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[281]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage implementation that returns the same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CatDataContract Clone() {
      // Deep copy through the copy constructor.
      return new CatDataContract(this);
    }

    /// <summary>
    /// Leaves every field unset: empty strings and byte strings, zeros, null messages and empty
    /// maps.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CatDataContract() {
    }

    /// <summary>
    /// Copies other field by field. Passing null throws NullReferenceException at the first field
    /// access.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CatDataContract(CatDataContract other) : this() {
      // Strings and ByteStrings are immutable, so copying the reference is enough.
      testStringField1_ = other.testStringField1_;
      testIntegerField1_ = other.testIntegerField1_;
      testLongField1_ = other.testLongField1_;
      testULongField1_ = other.testULongField1_;
      testUIntField1_ = other.testUIntField1_;
      testBooleanField1_ = other.testBooleanField1_;
      testByteField1_ = other.testByteField1_;
      testByteArrayField1_ = other.testByteArrayField1_;
      // Set nested messages are cloned so the copy and the original do not share them; unset ones
      // stay null.
      TestMixedArrayField1 = other.testMixedArrayField1_ != null ? other.TestMixedArrayField1.Clone() : null;
      TestStringArrayField1 = other.testStringArrayField1_ != null ? other.TestStringArrayField1.Clone() : null;
      testFloatField1_ = other.testFloatField1_;
      testDoubleField1_ = other.testDoubleField1_;
      // MapField.Clone gives the copy its own map. The readonly field can be assigned here because
      // this is a constructor.
      testDictionaryField1_ = other.testDictionaryField1_.Clone();
      TestListField1 = other.testListField1_ != null ? other.TestListField1.Clone() : null;
      TestKittenField1 = other.testKittenField1_ != null ? other.TestKittenField1.Clone() : null;
      testNetworkTargetField1_ = other.testNetworkTargetField1_;
      TestMultidimensionalArrayField1 = other.testMultidimensionalArrayField1_ != null ? other.TestMultidimensionalArrayField1.Clone() : null;
      testPrivateField1_ = other.testPrivateField1_;
      TestVectorField1 = other.testVectorField1_ != null ? other.TestVectorField1.Clone() : null;
      PettableKitty1 = other.pettableKitty1_ != null ? other.PettableKitty1.Clone() : null;
      // The string-to-FlattenedArray map gets its own cloned MapField as well.
      nestedDictionaryList1_ = other.nestedDictionaryList1_.Clone();
      name1_ = other.name1_;
      GenericCat1 = other.genericCat1_ != null ? other.GenericCat1.Clone() : null;
      testString1_ = other.testString1_;
      testInteger1_ = other.testInteger1_;
      testLong1_ = other.testLong1_;
      testULong1_ = other.testULong1_;
      testUInt1_ = other.testUInt1_;
      testBoolean1_ = other.testBoolean1_;
      testByte1_ = other.testByte1_;
      testByteArray1_ = other.testByteArray1_;
      TestMixedArray1 = other.testMixedArray1_ != null ? other.TestMixedArray1.Clone() : null;
      TestStringArray1 = other.testStringArray1_ != null ? other.TestStringArray1.Clone() : null;
      testFloat1_ = other.testFloat1_;
      testDouble1_ = other.testDouble1_;
      // Third map, cloned the same way, so adding entries to the copy leaves the original
      // unchanged.
      testDictionary1_ = other.testDictionary1_.Clone();
      TestList1 = other.testList1_ != null ? other.TestList1.Clone() : null;
      TestKitten1 = other.testKitten1_ != null ? other.TestKitten1.Clone() : null;
      testNetworkTarget1_ = other.testNetworkTarget1_;
      TestMultidimensionalArray1 = other.testMultidimensionalArray1_ != null ? other.TestMultidimensionalArray1.Clone() : null;
      testPrivateProperty1_ = other.testPrivateProperty1_;
      testSaveGameField1_ = other.testSaveGameField1_;
      testPersistenceField1_ = other.testPersistenceField1_;
      testStringGuid1_ = other.testStringGuid1_;
      TestGuid1 = other.testGuid1_ != null ? other.TestGuid1.Clone() : null;
    }

  }

  #endregion

}

#endregion Designer generated code
