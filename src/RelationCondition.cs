/*
 * Holds one comparison condition as a protocol-buffers message: a comparator, a column name, a
 * nested ColumnValue and a pass-if-missing flag, each with its own presence flag. A built message
 * is not changed afterwards; the nested Builder takes a shared instance and copies it on first
 * change, fills it through setters, MergeFrom overloads or stream parsing, and hands it back
 * frozen from BuildPartial. WriteTo and SerializedSize cover only fields whose presence flag is
 * set, plus any unknown fields kept from parsing. Each static ParseFrom goes through a fresh
 * Builder and BuildParsed. IsInitialized requires all four fields and an initialized ColumnValue.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.aliyun.cloudservice.ots2 {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RelationCondition : pb::GeneratedMessage<RelationCondition, RelationCondition.Builder> {
    /// <summary>
    /// Shared empty instance that every Builder starts from. MergeFrom recognises it by reference
    /// and skips it.
    /// </summary>
    private static readonly RelationCondition defaultInstance = new RelationCondition().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order because the parser binary-searches them. The tag array is
    /// parallel: the name at index i maps to the tag at index i. Each tag is field number shifted
    /// left three bits, or'd with the wire type, e.g. column_name is 2&lt;&lt;3|2 = 18
    /// (length-delimited) and pass_if_missing is 4&lt;&lt;3|0 = 32 (varint).
    /// </summary>
    private static readonly string[] _relationConditionFieldNames = new string[] { "column_name", "column_value", "comparator", "pass_if_missing" };
    private static readonly uint[] _relationConditionFieldTags = new uint[] { 18, 26, 8, 32 };
    
    public const int ComparatorFieldNumber = 1;
    private bool hasComparator;
    /// <summary>
    /// The Comparator getter returns CT_EQUAL whenever the field is absent, so check HasComparator
    /// to tell unset from an explicit CT_EQUAL.
    /// </summary>
    private global::com.aliyun.cloudservice.ots2.ComparatorType comparator_ = global::com.aliyun.cloudservice.ots2.ComparatorType.CT_EQUAL;
    
    public const int ColumnNameFieldNumber = 2;
    private bool hasColumnName;
    /// <summary>
    /// ColumnName reads as an empty string while unset.
    /// </summary>
    private string columnName_ = "";
    
    public const int ColumnValueFieldNumber = 3;
    private bool hasColumnValue;
    /// <summary>
    /// Stays null until set. The public getter substitutes ColumnValue.DefaultInstance for null.
    /// </summary>
    private global::com.aliyun.cloudservice.ots2.ColumnValue columnValue_;
    
    public const int PassIfMissingFieldNumber = 4;
    private bool hasPassIfMissing;
    private bool passIfMissing_;
    
    /// <summary>
    /// -1 marks the size as not yet computed. The first read of SerializedSize stores the total
    /// here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private, so instances come only from the static default or from a Builder.
    /// </summary>
    private RelationCondition() { }
    
    public static RelationCondition DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RelationCondition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RelationCondition ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_RelationCondition__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<RelationCondition, RelationCondition.Builder> InternalFieldAccessors {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_RelationCondition__FieldAccessorTable; }
    }
    
    public bool HasComparator {
      get { return hasComparator; }
    }
    public global::com.aliyun.cloudservice.ots2.ComparatorType Comparator {
      get { return comparator_; }
    }
    
    public bool HasColumnName {
      get { return hasColumnName; }
    }
    public string ColumnName {
      get { return columnName_; }
    }
    
    public bool HasColumnValue {
      get { return hasColumnValue; }
    }
    public global::com.aliyun.cloudservice.ots2.ColumnValue ColumnValue {
      get { return columnValue_ ?? global::com.aliyun.cloudservice.ots2.ColumnValue.DefaultInstance; }
    }
    
    public bool HasPassIfMissing {
      get { return hasPassIfMissing; }
    }
    public bool PassIfMissing {
      get { return passIfMissing_; }
    }
    
    /// <summary>
    /// All four fields are required. The nested check is reached only once HasColumnValue is true,
    /// so it tests the stored value rather than the default.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasComparator) return false;
        if (!hasColumnName) return false;
        if (!hasColumnValue) return false;
        if (!hasPassIfMissing) return false;
        if (!ColumnValue.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Reads SerializedSize first so the total is computed and memoised before writing. field_names
    /// indexes the sorted name array, so index 2 is comparator and 0 is column_name, while fields
    /// go out in field-number order 1 to 4.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _relationConditionFieldNames;
      if (hasComparator) {
        output.WriteEnum(ComparatorFieldNumber, field_names[2], (int) Comparator, Comparator);
      }
      if (hasColumnName) {
        output.WriteString(ColumnNameFieldNumber, field_names[0], ColumnName);
      }
      if (hasColumnValue) {
        output.WriteMessage(ColumnValueFieldNumber, field_names[1], ColumnValue);
      }
      if (hasPassIfMissing) {
        output.WriteBool(PassIfMissingFieldNumber, field_names[3], PassIfMissing);
      }
      // Unknown fields are appended after the known ones, so data this type does not recognise
      // survives a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Sums tag-plus-payload sizes of the present fields. For example, PassIfMissing takes one tag
    /// byte (32) plus one value byte, 2 bytes. A column name "ab" takes one tag byte, one length
    /// byte and two content bytes, 4 bytes.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasComparator) {
          size += pb::CodedOutputStream.ComputeEnumSize(ComparatorFieldNumber, (int) Comparator);
        }
        if (hasColumnName) {
          size += pb::CodedOutputStream.ComputeStringSize(ColumnNameFieldNumber, ColumnName);
        }
        if (hasColumnValue) {
          size += pb::CodedOutputStream.ComputeMessageSize(ColumnValueFieldNumber, ColumnValue);
        }
        if (hasPassIfMissing) {
          size += pb::CodedOutputStream.ComputeBoolSize(PassIfMissingFieldNumber, PassIfMissing);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Each overload merges into a new Builder and finishes with BuildParsed, so a message lacking
    /// a required field is reported as a parse error rather than returned.
    /// </summary>
    public static RelationCondition ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static RelationCondition ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RelationCondition ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static RelationCondition ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RelationCondition ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static RelationCondition ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix from the stream first, then parses only that many bytes as one
    /// message.
    /// </summary>
    public static RelationCondition ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static RelationCondition ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static RelationCondition ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static RelationCondition ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Freezing is tracked by the Builder's resultIsReadOnly flag, not
    /// by the message.
    /// </summary>
    private RelationCondition MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, which then works on a copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RelationCondition prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Touches the file-level descriptor so it is initialised before Descriptor or the field
    /// accessor table is used.
    /// </summary>
    static RelationCondition() {
      object.ReferenceEquals(global::com.aliyun.cloudservice.ots2.OtsProtocol2.Descriptor, null);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<RelationCondition, Builder> {
      /// <summary>
      /// True while result may be shared (the default, a prototype or an already built message) and
      /// so must not be mutated in place.
      /// </summary>
      private bool resultIsReadOnly;
      private RelationCondition result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = global::com.aliyun.cloudservice.ots2.RelationCondition.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RelationCondition cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step run before every change. The flag is cleared before MergeFrom(original)
      /// because that MergeFrom calls PrepareBuilder again and would otherwise loop. For example,
      /// CreateBuilder(p).SetPassIfMissing(true) copies p's fields into a new instance and then
      /// sets the flag, leaving p unchanged.
      /// </summary>
      private RelationCondition PrepareBuilder() {
        if (resultIsReadOnly) {
          RelationCondition original = result;
          result = new RelationCondition();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RelationCondition MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without allocating; the next change allocates a fresh
      /// instance.
      /// </summary>
      public override Builder Clear() {
        result = global::com.aliyun.cloudservice.ots2.RelationCondition.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied field by field
      /// so the clones never mutate the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.aliyun.cloudservice.ots2.RelationCondition.Descriptor; }
      }
      
      public override global::com.aliyun.cloudservice.ots2.RelationCondition DefaultInstanceForType {
        get { return global::com.aliyun.cloudservice.ots2.RelationCondition.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking the result read-only makes any later setter copy it
      /// first, so the returned message is not changed behind the caller's back.
      /// </summary>
      public override RelationCondition BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is RelationCondition) {
          return MergeFrom((RelationCondition) other);
        }
        base.MergeFrom(other);
        return this;
      }
      
      public override Builder MergeFrom(RelationCondition other) {
        if (other == global::com.aliyun.cloudservice.ots2.RelationCondition.DefaultInstance) return this;
        PrepareBuilder();
        // Scalar fields present in other overwrite this builder's values, ColumnValue is merged
        // field-wise, and fields absent in other are left as they are.
        if (other.HasComparator) {
          Comparator = other.Comparator;
        }
        if (other.HasColumnName) {
          ColumnName = other.ColumnName;
        }
        if (other.HasColumnValue) {
          MergeColumnValue(other.ColumnValue);
        }
        if (other.HasPassIfMissing) {
          PassIfMissing = other.PassIfMissing;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives. Unknown fields are collected
      /// in a builder created lazily and seeded with the fields already held.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a field name means the input identified the field by name. The
          // name is mapped to its tag through the parallel arrays; a name not found is stored as
          // an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_relationConditionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _relationConditionFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is parsed as a group. Collected
              // unknown fields are saved before returning early.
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
              // ReadEnum returns false for a number that is not a ComparatorType member. That raw
              // number is kept as a varint unknown field under field 1 so it is written back out,
              // while comparator_ and HasComparator stay unchanged.
              if(input.ReadEnum(ref result.comparator_, out unknown)) {
                result.hasComparator = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(ComparatorFieldNumber, (ulong)(int)unknown);
              }
              break;
            }
            case 18: {
              // Presence follows ReadString's result, so a failed read leaves HasColumnName false.
              result.hasColumnName = input.ReadString(ref result.columnName_);
              break;
            }
            case 26: {
              // A repeated field 3 is merged into the ColumnValue already read rather than
              // replacing it. BuildPartial accepts a nested value that is not yet fully
              // initialised.
              global::com.aliyun.cloudservice.ots2.ColumnValue.Builder subBuilder = global::com.aliyun.cloudservice.ots2.ColumnValue.CreateBuilder();
              if (result.hasColumnValue) {
                subBuilder.MergeFrom(ColumnValue);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property goes via SetColumnValue, which sets the presence
              // flag.
              ColumnValue = subBuilder.BuildPartial();
              break;
            }
            case 32: {
              result.hasPassIfMissing = input.ReadBool(ref result.passIfMissing_);
              break;
            }
          }
        }
        
        // Reached at end of input. Collected unknown fields replace the builder's set.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasComparator {
        get { return result.hasComparator; }
      }
      public global::com.aliyun.cloudservice.ots2.ComparatorType Comparator {
        get { return result.Comparator; }
        set { SetComparator(value); }
      }
      /// <summary>
      /// Every setter and clearer calls PrepareBuilder first so a shared result is copied before
      /// being changed.
      /// </summary>
      public Builder SetComparator(global::com.aliyun.cloudservice.ots2.ComparatorType value) {
        PrepareBuilder();
        result.hasComparator = true;
        result.comparator_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the presence flag and the CT_EQUAL default, matching a freshly created
      /// message.
      /// </summary>
      public Builder ClearComparator() {
        PrepareBuilder();
        result.hasComparator = false;
        result.comparator_ = global::com.aliyun.cloudservice.ots2.ComparatorType.CT_EQUAL;
        return this;
      }
      
      public bool HasColumnName {
        get { return result.hasColumnName; }
      }
      public string ColumnName {
        get { return result.ColumnName; }
        set { SetColumnName(value); }
      }
      public Builder SetColumnName(string value) {
        // Null is rejected; an empty string is accepted and marks the field present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasColumnName = true;
        result.columnName_ = value;
        return this;
      }
      public Builder ClearColumnName() {
        PrepareBuilder();
        result.hasColumnName = false;
        result.columnName_ = "";
        return this;
      }
      
      public bool HasColumnValue {
        get { return result.hasColumnValue; }
      }
      public global::com.aliyun.cloudservice.ots2.ColumnValue ColumnValue {
        get { return result.ColumnValue; }
        set { SetColumnValue(value); }
      }
      public Builder SetColumnValue(global::com.aliyun.cloudservice.ots2.ColumnValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasColumnValue = true;
        result.columnValue_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the nested builder rather than BuildPartial, unlike the parsing path, so
      /// the nested builder's own build checks apply.
      /// </summary>
      public Builder SetColumnValue(global::com.aliyun.cloudservice.ots2.ColumnValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasColumnValue = true;
        result.columnValue_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default value is already present, the two are merged field-wise into a new
      /// ColumnValue. Otherwise the given instance is stored as is. For example, merging into an
      /// unset field simply adopts value.
      /// </summary>
      public Builder MergeColumnValue(global::com.aliyun.cloudservice.ots2.ColumnValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasColumnValue &&
            result.columnValue_ != global::com.aliyun.cloudservice.ots2.ColumnValue.DefaultInstance) {
          result.columnValue_ = global::com.aliyun.cloudservice.ots2.ColumnValue.CreateBuilder(result.columnValue_).MergeFrom(value).BuildPartial();
        } else {
          result.columnValue_ = value;
        }
        result.hasColumnValue = true;
        return this;
      }
      /// <summary>
      /// Resets to null; the getter then falls back to ColumnValue.DefaultInstance.
      /// </summary>
      public Builder ClearColumnValue() {
        PrepareBuilder();
        result.hasColumnValue = false;
        result.columnValue_ = null;
        return this;
      }
      
      public bool HasPassIfMissing {
        get { return result.hasPassIfMissing; }
      }
      public bool PassIfMissing {
        get { return result.PassIfMissing; }
        set { SetPassIfMissing(value); }
      }
      /// <summary>
      /// false is a real value here: setting it still marks the field present, which IsInitialized
      /// requires.
      /// </summary>
      public Builder SetPassIfMissing(bool value) {
        PrepareBuilder();
        result.hasPassIfMissing = true;
        result.passIfMissing_ = value;
        return this;
      }
      /// <summary>
      /// Clearing also resets the value to false, so PassIfMissing reads false while
      /// HasPassIfMissing is false.
      /// </summary>
      public Builder ClearPassIfMissing() {
        PrepareBuilder();
        result.hasPassIfMissing = false;
        result.passIfMissing_ = false;
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
