/*
 * Holds one column as an immutable message, with a builder that fills it. Callers chain builder
 * setters and call Build, and the built Column writes itself through WriteTo and SerializedSize.
 * Reading runs the other way: Builder.MergeFrom loops over the tags of an input stream and stores
 * each known field in the builder's private result. A builder shares its result with the message
 * it last built and copies it on the next change, so later builder calls leave a built Column as
 * it is. The static constructor makes sure OtsProtocol2 is set up before any descriptor property
 * is read.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.aliyun.cloudservice.ots2 {
  /// <summary>
  /// One named column of a row, with its value. The name is required; a value, when set, must have
  /// its type.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Column : pb::GeneratedMessage<Column, Column.Builder> {
    private static readonly Column defaultInstance = new Column().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal string order for the BinarySearch in MergeFrom; each tag lines up with the
    /// name at the same index.
    /// </summary>
    private static readonly string[] _columnFieldNames = new string[] { "name", "value" };
    /// <summary>
    /// Each tag is the field number times 8 plus wire type 2 (length-delimited): name is 1*8+2 = 10
    /// and value is 2*8+2 = 18.
    /// </summary>
    private static readonly uint[] _columnFieldTags = new uint[] { 10, 18 };

    // Field 1, required.
    private bool hasName;
    /// <summary>
    /// An unset name reads as this initial value, while HasName stays false.
    /// </summary>
    private string name_ = "";

    // Field 2, optional.
    private bool hasValue;
    private global::com.aliyun.cloudservice.ots2.ColumnValue value_;

    /// <summary>
    /// -1 marks the size as not yet computed; SerializedSize stores its first result here and
    /// returns it from then on, with no reset.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private Column() { }

    public static Column DefaultInstance {
      get { return defaultInstance; }
    }

    public override Column DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override Column ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_Column__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<Column, Column.Builder> InternalFieldAccessors {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_Column__FieldAccessorTable; }
    }

    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    public bool HasValue {
      get { return hasValue; }
    }
    public global::com.aliyun.cloudservice.ots2.ColumnValue Value {
      // Never returns null: an unset value reads as ColumnValue.DefaultInstance, so only HasValue
      // tells unset apart from default.
      get { return value_ ?? global::com.aliyun.cloudservice.ots2.ColumnValue.DefaultInstance; }
    }

    public override bool IsInitialized {
      get {
        // Without the required name the column is incomplete, and so is a RowInBatchGetRowResponse
        // that holds it; a value is checked only when present, so a column with only a name
        // passes.
        if (!hasName) return false;
        if (HasValue) {
          if (!Value.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _columnFieldNames;
      // Only set fields are written, in field-number order, followed by any unknown fields kept
      // from parsing.
      if (hasName) {
        output.WriteString(1, field_names[0], Name);
      }
      if (hasValue) {
        output.WriteMessage(2, field_names[1], Value);
      }
      UnknownFields.WriteTo(output);
    }

    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        // Adds the tag, length and bytes of each set field, matching what WriteTo writes.
        if (hasName) {
          size += pb::CodedOutputStream.ComputeStringSize(1, Name);
        }
        if (hasValue) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, Value);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Column holds no lists, so there is nothing to freeze.
    /// </summary>
    private Column MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Column prototype) {
      return new Builder(prototype);
    }

    static Column() {
      // Reads OtsProtocol2.Descriptor only to force that class's static constructor to run, so the
      // fields behind Descriptor and InternalFieldAccessors are filled first.
      object.ReferenceEquals(global::com.aliyun.cloudservice.ots2.OtsProtocol2.Descriptor, null);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<Column, Builder> {
      private bool resultIsReadOnly;
      private Column result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        // Starts on the shared default instance; nothing is allocated until the first change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Column cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: the first change copies a shared result into a new message.
      /// </summary>
      private Column PrepareBuilder() {
        // resultIsReadOnly is cleared before MergeFrom(original) because MergeFrom calls
        // PrepareBuilder itself; in the other order the two would recurse without end.
        if (resultIsReadOnly) {
          Column original = result;
          result = new Column();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override Column MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A changed private result must not be shared, so the clone gets its own copy through
      /// MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.aliyun.cloudservice.ots2.Column.Descriptor; }
      }

      public override Column DefaultInstanceForType {
        get { return global::com.aliyun.cloudservice.ots2.Column.DefaultInstance; }
      }

      /// <summary>
      /// Does not check IsInitialized; marking the result read-only makes the next setter copy it,
      /// so later builder calls leave the returned Column alone.
      /// </summary>
      public override Column BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is Column) {
          return MergeFrom((Column) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(Column other) {
        // A reference check: merging the default instance adds nothing, so the copy in
        // PrepareBuilder is skipped.
        if (other == global::com.aliyun.cloudservice.ots2.Column.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          // A name set in other replaces this one, while a set value is merged field by field.
          Name = other.Name;
        }
        if (other.HasValue) {
          MergeValue(other.Value);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name comes from input that identifies fields by name; the name is
          // mapped to its tag, and an unknown name is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_columnFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _columnFieldTags[field_ordinal];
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
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group inside another;
              // unknown fields gathered so far are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unknown tags are added to the fields already kept, so reading more input adds to
              // them rather than dropping them.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 18: {
              global::com.aliyun.cloudservice.ots2.ColumnValue.Builder subBuilder = global::com.aliyun.cloudservice.ots2.ColumnValue.CreateBuilder();
              // A second value field in the input merges into the first instead of replacing it;
              // two occurrences that each set a different ColumnValue field end with both set.
              if (result.hasValue) {
                subBuilder.MergeFrom(Value);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through SetValue, which also sets hasValue.
              Value = subBuilder.BuildPartial();
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }


      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }

      public global::com.aliyun.cloudservice.ots2.ColumnValue Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      public Builder SetValue(global::com.aliyun.cloudservice.ots2.ColumnValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      public Builder MergeValue(global::com.aliyun.cloudservice.ots2.ColumnValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges into an existing non-default value; otherwise the argument is stored as it is.
        if (result.hasValue &&
            result.value_ != global::com.aliyun.cloudservice.ots2.ColumnValue.DefaultInstance) {
          result.value_ = global::com.aliyun.cloudservice.ots2.ColumnValue.CreateBuilder(result.value_).MergeFrom(value).BuildPartial();
        } else {
          result.value_ = value;
        }
        result.hasValue = true;
        return this;
      }
    }
  }

}
