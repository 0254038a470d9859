/*
 * Wraps an optional ColumnCondition in an immutable message with a builder, and reads and writes
 * it in the protocol buffer wire format. Builders chain setters and call Build. Parsing runs
 * Builder.MergeFrom over an input stream, which reads field 1 into a ColumnCondition builder and
 * keeps every other tag as an unknown field. A builder shares its result until its next change and
 * then copies it, so a built Condition stays as it was. The static constructor touches
 * OtsProtocol2 so that the descriptor fields are set before use.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.aliyun.cloudservice.ots2 {
  /// <summary>
  /// The condition of a put-row request: the row filter, a ColumnCondition. It is complete when
  /// that column condition is.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Condition : pb::GeneratedMessage<Condition, Condition.Builder> {
    private static readonly Condition defaultInstance = new Condition().MakeReadOnly();
    private static readonly string[] _conditionFieldNames = new string[] { "column_condition" };
    /// <summary>
    /// Field 1 with wire type 2 gives tag 1*8+2 = 10; with a single name the array is sorted for
    /// the binary search by default.
    /// </summary>
    private static readonly uint[] _conditionFieldTags = new uint[] { 10 };

    // Field 1, optional.
    private bool hasColumnCondition;
    private global::com.aliyun.cloudservice.ots2.ColumnCondition columnCondition_;

    /// <summary>
    /// -1 means not yet computed; the first call to SerializedSize caches the size here for the
    /// life of the message.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private Condition() { }

    public static Condition DefaultInstance {
      get { return defaultInstance; }
    }

    public override Condition DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override Condition ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_Condition__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<Condition, Condition.Builder> InternalFieldAccessors {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_Condition__FieldAccessorTable; }
    }

    public bool HasColumnCondition {
      get { return hasColumnCondition; }
    }
    public global::com.aliyun.cloudservice.ots2.ColumnCondition ColumnCondition {
      // An unset condition reads as ColumnCondition.DefaultInstance rather than null;
      // HasColumnCondition tells the two apart.
      get { return columnCondition_ ?? global::com.aliyun.cloudservice.ots2.ColumnCondition.DefaultInstance; }
    }

    public override bool IsInitialized {
      get {
        // A message with no column condition is complete, so an empty Condition passes.
        if (HasColumnCondition) {
          if (!ColumnCondition.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _conditionFieldNames;
      // Writes nothing for an unset condition, so an empty Condition serializes to its unknown
      // fields alone, possibly zero bytes.
      if (hasColumnCondition) {
        output.WriteMessage(1, field_names[0], ColumnCondition);
      }
      UnknownFields.WriteTo(output);
    }

    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (hasColumnCondition) {
          // Counts the tag, the length prefix and the nested message's own SerializedSize.
          size += pb::CodedOutputStream.ComputeMessageSize(1, ColumnCondition);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// There are no lists to freeze, so the instance is returned unchanged.
    /// </summary>
    private Condition MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Condition prototype) {
      return new Builder(prototype);
    }

    static Condition() {
      // Touching OtsProtocol2.Descriptor runs its static constructor, which sets the descriptor
      // and accessor table read by Descriptor and InternalFieldAccessors.
      object.ReferenceEquals(global::com.aliyun.cloudservice.ots2.OtsProtocol2.Descriptor, null);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<Condition, Builder> {
      private bool resultIsReadOnly;
      private Condition result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        // Shares the default instance until a setter calls PrepareBuilder.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Condition cloneFrom) {
        // Shares the given message; it is copied only when the builder is changed.
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: the first change copies a shared result into a new message.
      /// </summary>
      private Condition PrepareBuilder() {
        if (resultIsReadOnly) {
          Condition original = result;
          result = new Condition();
          // Must come before MergeFrom(original), which calls PrepareBuilder itself and would
          // otherwise loop.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override Condition MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        // Drops any changes by pointing back at the shared default, with no allocation.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // Both builders can share a read-only result; a changed one is copied so the two builders
        // do not write into the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.aliyun.cloudservice.ots2.Condition.Descriptor; }
      }

      public override Condition DefaultInstanceForType {
        get { return global::com.aliyun.cloudservice.ots2.Condition.DefaultInstance; }
      }

      public override Condition BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Later setters on this builder copy first, so the returned Condition is left as it is;
        // IsInitialized is not checked here.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is Condition) {
          return MergeFrom((Condition) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(Condition other) {
        // Reference comparison with the shared default, which has nothing to merge.
        if (other == global::com.aliyun.cloudservice.ots2.Condition.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasColumnCondition) {
          // Merges into any condition this builder already has rather than replacing it.
          MergeColumnCondition(other.ColumnCondition);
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
          // For name-based input the field name is looked up to recover tag 10; any other name is
          // stored as an unknown field and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_conditionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _conditionFieldTags[field_ordinal];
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
              // A zero tag with no name is not a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group; unknown fields
              // collected so far are saved first.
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
            case 10: {
              global::com.aliyun.cloudservice.ots2.ColumnCondition.Builder subBuilder = global::com.aliyun.cloudservice.ots2.ColumnCondition.CreateBuilder();
              // Repeated occurrences of field 1 merge together, so fields in a later one override
              // or add to those of an earlier one.
              if (result.hasColumnCondition) {
                subBuilder.MergeFrom(ColumnCondition);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning the property goes through SetColumnCondition, which sets
              // hasColumnCondition.
              ColumnCondition = subBuilder.BuildPartial();
              break;
            }
          }
        }

        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }


      public global::com.aliyun.cloudservice.ots2.ColumnCondition ColumnCondition {
        get { return result.ColumnCondition; }
        set { SetColumnCondition(value); }
      }
      public Builder SetColumnCondition(global::com.aliyun.cloudservice.ots2.ColumnCondition value) {
        // null throws before any change to the builder.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasColumnCondition = true;
        result.columnCondition_ = value;
        return this;
      }
      public Builder MergeColumnCondition(global::com.aliyun.cloudservice.ots2.ColumnCondition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing non-default condition is merged with value through a ColumnCondition
        // builder; an unset or default one is replaced by value itself.
        if (result.hasColumnCondition &&
            result.columnCondition_ != global::com.aliyun.cloudservice.ots2.ColumnCondition.DefaultInstance) {
          result.columnCondition_ = global::com.aliyun.cloudservice.ots2.ColumnCondition.CreateBuilder(result.columnCondition_).MergeFrom(value).BuildPartial();
        } else {
          result.columnCondition_ = value;
        }
        result.hasColumnCondition = true;
        return this;
      }
    }
  }

}
