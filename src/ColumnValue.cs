/*
 * Defines an immutable message that holds one typed column value: a required column type plus
 * optional integer, string, boolean, double and binary slots, each with its own presence flag. The
 * message serializes to and parses from the Protocol Buffers wire format. All changes go through
 * the nested Builder, which uses copy-on-write: it shares an existing instance until the first
 * edit, then copies that instance into a private one. ParseFrom and ToBuilder both work through
 * this builder. SerializedSize is cached, which only holds because a built message is never
 * changed afterwards.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.aliyun.cloudservice.ots2 {
  #region Messages
  /// <summary>
  /// Each public getter returns the stored value even when its Has flag is false, so a missing
  /// field reads as 0, false, an empty string or empty bytes. Callers that need to tell "unset"
  /// from "default" must check the Has property first.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ColumnValue : pb::GeneratedMessage<ColumnValue, ColumnValue.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from DefaultInstance, the ParseFrom
    /// methods or a Builder.
    /// </summary>
    private ColumnValue() { }
    /// <summary>
    /// This is the shared empty instance with every Has flag false. Builders start from it, and
    /// MergeFrom compares against it by reference.
    /// </summary>
    private static readonly ColumnValue defaultInstance = new ColumnValue().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sorted order because the parser looks them up with
    /// Array.BinarySearch. Adding a field means inserting its name in sorted position, not
    /// appending it.
    /// </summary>
    private static readonly string[] _columnValueFieldNames = new string[] { "type", "v_binary", "v_bool", "v_double", "v_int", "v_string" };
    /// <summary>
    /// This array runs parallel to the sorted name array. Each tag is the field number shifted left
    /// by 3, OR'd with the wire type. For example, v_double is (5&lt;&lt;3)|1 = 41, the 64-bit
    /// type, and v_binary is (6&lt;&lt;3)|2 = 50, the length-delimited type.
    /// </summary>
    private static readonly uint[] _columnValueFieldTags = new uint[] { 8, 50, 32, 41, 16, 26 };

    public static ColumnValue DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ColumnValue DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ColumnValue ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_ColumnValue__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ColumnValue, ColumnValue.Builder> InternalFieldAccessors {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_ColumnValue__FieldAccessorTable; }
    }

    public const int TypeFieldNumber = 1;
    private bool hasType;
    private global::com.aliyun.cloudservice.ots2.ColumnType type_;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.aliyun.cloudservice.ots2.ColumnType Type {
      get { return type_; }
    }
    
    public const int VIntFieldNumber = 2;
    private bool hasVInt;
    private long vInt_;
    public bool HasVInt {
      get { return hasVInt; }
    }
    public long VInt {
      get { return vInt_; }
    }
    
    public const int VStringFieldNumber = 3;
    private bool hasVString;
    /// <summary>
    /// The field starts as an empty string rather than null, so VString never returns null on an
    /// unset message.
    /// </summary>
    private string vString_ = "";
    public bool HasVString {
      get { return hasVString; }
    }
    public string VString {
      get { return vString_; }
    }
    
    public const int VBoolFieldNumber = 4;
    private bool hasVBool;
    private bool vBool_;
    public bool HasVBool {
      get { return hasVBool; }
    }
    public bool VBool {
      get { return vBool_; }
    }

    public const int VDoubleFieldNumber = 5;
    private bool hasVDouble;
    private double vDouble_;
    public bool HasVDouble {
      get { return hasVDouble; }
    }
    public double VDouble {
      get { return vDouble_; }
    }
    
    public const int VBinaryFieldNumber = 6;
    private bool hasVBinary;
    /// <summary>
    /// The field starts as ByteString.Empty, so VBinary is never null, even when HasVBinary is
    /// false.
    /// </summary>
    private pb::ByteString vBinary_ = pb::ByteString.Empty;
    public bool HasVBinary {
      get { return hasVBinary; }
    }
    public pb::ByteString VBinary {
      get { return vBinary_; }
    }

    /// <summary>
    /// Type is the only required field, so a message with none of the value slots set still counts
    /// as initialized. Parsing or building a message without a type fails this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. Each call indexes into the sorted name array, so
    /// VInt uses index 4 ("v_int") and not index 1. Unrecognized fields kept from parsing are
    /// written last, so they survive a round trip.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _columnValueFieldNames;
      if (hasType) {
        output.WriteEnum(TypeFieldNumber, field_names[0], (int) Type, Type);
      }
      if (hasVInt) {
        output.WriteInt64(VIntFieldNumber, field_names[4], VInt);
      }
      if (hasVString) {
        output.WriteString(VStringFieldNumber, field_names[5], VString);
      }
      if (hasVBool) {
        output.WriteBool(VBoolFieldNumber, field_names[2], VBool);
      }
      if (hasVDouble) {
        output.WriteDouble(VDoubleFieldNumber, field_names[3], VDouble);
      }
      if (hasVBinary) {
        output.WriteBytes(VBinaryFieldNumber, field_names[1], VBinary);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. After the first call the sum is
    /// stored here and returned directly.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // The size is the sum, over each present field, of its tag, its optional length and its
        // payload, plus the size of any preserved unknown fields. Absent fields add nothing.
        size = 0;
        if (hasType) {
          size += pb::CodedOutputStream.ComputeEnumSize(TypeFieldNumber, (int) Type);
        }
        if (hasVInt) {
          size += pb::CodedOutputStream.ComputeInt64Size(VIntFieldNumber, VInt);
        }
        if (hasVString) {
          size += pb::CodedOutputStream.ComputeStringSize(VStringFieldNumber, VString);
        }
        if (hasVBool) {
          size += pb::CodedOutputStream.ComputeBoolSize(VBoolFieldNumber, VBool);
        }
        if (hasVDouble) {
          size += pb::CodedOutputStream.ComputeDoubleSize(VDoubleFieldNumber, VDouble);
        }
        if (hasVBinary) {
          size += pb::CodedOutputStream.ComputeBytesSize(VBinaryFieldNumber, VBinary);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Each overload parses into a fresh builder, then calls BuildParsed. Input that lacks the
    /// required type field is therefore rejected, not returned half-filled.
    /// </summary>
    public static ColumnValue ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static ColumnValue ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ColumnValue ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static ColumnValue ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ColumnValue ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static ColumnValue ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first and consume only that many bytes. This
    /// allows several messages to be read one after another from a single stream.
    /// </summary>
    public static ColumnValue ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ColumnValue ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ColumnValue ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static ColumnValue ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The method returns the same instance unchanged. What stops further edits is the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private ColumnValue MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder starts by sharing the prototype and copies it only on its first edit, so
    /// ToBuilder followed by Build with no changes returns the same object.
    /// </summary>
    public static Builder CreateBuilder(ColumnValue prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds or edits a ColumnValue through a single result instance. While resultIsReadOnly is
    /// true, that instance may be shared with others, so every mutator calls PrepareBuilder before
    /// it writes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<ColumnValue, Builder> {
      /// <summary>
      /// When true, result may be DefaultInstance, a prototype or an already built message, and
      /// must not be written to directly.
      /// </summary>
      private bool resultIsReadOnly;
      private ColumnValue result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(ColumnValue cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// This is the copy-on-write step. A shared result is replaced by a new instance that
      /// receives the old one's set fields through MergeFrom. Once the flag is cleared, further
      /// edits go straight to the private copy.
      /// </summary>
      private ColumnValue PrepareBuilder() {
        if (resultIsReadOnly) {
          ColumnValue original = result;
          result = new ColumnValue();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ColumnValue MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clearing points back at the shared default instance and allocates nothing. The next edit
      /// copies it again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can safely be shared by the clone as well. A private, still-mutable result
      /// must be copied so the two builders do not edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.aliyun.cloudservice.ots2.ColumnValue.Descriptor; }
      }
      
      public override ColumnValue DefaultInstanceForType {
        get { return global::com.aliyun.cloudservice.ots2.ColumnValue.DefaultInstance; }
      }
      
      /// <summary>
      /// The method skips the required-field check. It marks the result read-only and returns it,
      /// so later edits on this builder copy it first and leave the returned message unchanged.
      /// </summary>
      public override ColumnValue BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other ColumnValue instances take the typed path below. Any other message type goes through
      /// the base class's descriptor-based merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ColumnValue) {
          return MergeFrom((ColumnValue) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ColumnValue other) {
        // The reference check against the default instance skips the copy when the source has
        // nothing set. Otherwise each field that is present in other overwrites the same field
        // here, and absent fields leave the current values alone.
        if (other == global::com.aliyun.cloudservice.ots2.ColumnValue.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasVInt) {
          VInt = other.VInt;
        }
        if (other.HasVString) {
          VString = other.VString;
        }
        if (other.HasVBool) {
          VBool = other.VBool;
        }
        if (other.HasVDouble) {
          VDouble = other.VDouble;
        }
        if (other.HasVBinary) {
          VBinary = other.VBinary;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The method reads tags until the input ends or an end-group tag appears. Each known tag
      /// writes directly into result's fields. Everything else goes into an unknown-field set,
      /// which is created only when first needed and is seeded with the existing unknown fields so
      /// they are not lost.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a field name comes from input that identifies fields by name. The name
          // is mapped to its numeric tag through the sorted name and tag arrays, and an unmatched
          // name is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_columnValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _columnValueFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The default case sits before the numbered cases, but C# matches a switch by value, not
          // by position, so the order has no effect.
          switch (tag) {
            // Field number 0 is not valid in the wire format, so a numeric tag of 0 is rejected
            // outright.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Reaching an end-group tag means this message was embedded as a group. Parsing
              // stops here and control returns to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum succeeds only for a value that ColumnType defines. An unrecognized number
              // is stored as a varint unknown field under field 1, so it is written back out, and
              // HasType stays false.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(TypeFieldNumber, (ulong)(int)unknown);
              }
              break;
            }
            case 16: {
              // Each presence flag comes from the reader's return value. If the same field appears
              // twice in the input, the later value replaces the earlier one.
              result.hasVInt = input.ReadInt64(ref result.vInt_);
              break;
            }
            case 26: {
              result.hasVString = input.ReadString(ref result.vString_);
              break;
            }
            case 32: {
              result.hasVBool = input.ReadBool(ref result.vBool_);
              break;
            }
            case 41: {
              result.hasVDouble = input.ReadDouble(ref result.vDouble_);
              break;
            }
            case 50: {
              result.hasVBinary = input.ReadBytes(ref result.vBinary_);
              break;
            }
          }
        }
        
        // Unknown fields collected during the read are stored only when some were found. Otherwise
        // the existing set is left untouched.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.aliyun.cloudservice.ots2.ColumnType Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// The setter accepts any ColumnType value, and after the call HasType is true even if the
      /// value equals the default.
      /// </summary>
      public Builder SetType(global::com.aliyun.cloudservice.ots2.ColumnType value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the value to INF_MIN and drops the presence flag, so a built result would
      /// then fail IsInitialized.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::com.aliyun.cloudservice.ots2.ColumnType.INF_MIN;
        return this;
      }
      
      public bool HasVInt {
        get { return result.hasVInt; }
      }
      public long VInt {
        get { return result.VInt; }
        set { SetVInt(value); }
      }
      public Builder SetVInt(long value) {
        PrepareBuilder();
        result.hasVInt = true;
        result.vInt_ = value;
        return this;
      }
      public Builder ClearVInt() {
        PrepareBuilder();
        result.hasVInt = false;
        result.vInt_ = 0L;
        return this;
      }

      
      public bool HasVString {
        get { return result.hasVString; }
      }
      public string VString {
        get { return result.VString; }
        set { SetVString(value); }
      }
      public Builder SetVString(string value) {
        // The null check runs before PrepareBuilder, so a rejected null leaves the builder
        // unchanged and does not trigger a copy.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVString = true;
        result.vString_ = value;
        return this;
      }
      public Builder ClearVString() {
        PrepareBuilder();
        result.hasVString = false;
        result.vString_ = "";
        return this;
      }
      
      public bool HasVBool {
        get { return result.hasVBool; }
      }
      public bool VBool {
        get { return result.VBool; }
        set { SetVBool(value); }
      }
      public Builder SetVBool(bool value) {
        PrepareBuilder();
        result.hasVBool = true;
        result.vBool_ = value;
        return this;
      }
      public Builder ClearVBool() {
        PrepareBuilder();
        result.hasVBool = false;
        result.vBool_ = false;
        return this;
      }
      
      public bool HasVDouble {
        get { return result.hasVDouble; }
      }
      public double VDouble {
        get { return result.VDouble; }
        set { SetVDouble(value); }
      }
      public Builder SetVDouble(double value) {
        PrepareBuilder();
        result.hasVDouble = true;
        result.vDouble_ = value;
        return this;
      }
      public Builder ClearVDouble() {
        PrepareBuilder();
        result.hasVDouble = false;
        result.vDouble_ = 0D;
        return this;
      }
      
      public bool HasVBinary {
        get { return result.hasVBinary; }
      }
      public pb::ByteString VBinary {
        get { return result.VBinary; }
        set { SetVBinary(value); }
      }
      public Builder SetVBinary(pb::ByteString value) {
        // As with VString, the null check comes first, so a failed call neither copies nor alters
        // the result.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVBinary = true;
        result.vBinary_ = value;
        return this;
      }
      public Builder ClearVBinary() {
        PrepareBuilder();
        result.hasVBinary = false;
        result.vBinary_ = pb::ByteString.Empty;
        return this;
      }
    }
    /// <summary>
    /// Reading the protocol descriptor forces that class's static setup to run before any instance
    /// is used. Descriptor and InternalFieldAccessors both read tables that this setup creates. The
    /// comparison's result is discarded; only the side effect matters.
    /// </summary>
    static ColumnValue() {
      object.ReferenceEquals(global::com.aliyun.cloudservice.ots2.OtsProtocol2.Descriptor, null);
    }
  }
  
  #endregion
  
}
