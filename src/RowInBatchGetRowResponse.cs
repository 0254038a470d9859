/*
 * Holds one row as two ordered lists of Column messages, primary key first and attribute columns
 * second, in an immutable message with a builder that appends to them. A builder adds columns one
 * at a time, merges whole rows, or reads the protocol buffer wire format in MergeFrom, where each
 * occurrence of tag 10 or 18 adds columns to the matching list. Building freezes both lists, and
 * the builder's next change copies them into a new row, so a built row keeps its columns.
 * Serialization writes every column of each list as its own field entry.
 */
namespace com.aliyun.cloudservice.ots2 {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using pbd = global::Google.ProtocolBuffers.Descriptors;
  using scg = global::System.Collections.Generic;

  #region Messages

  /// <summary>
  /// One row as read, named as PutRowRequest names a row: its primary-key columns and its
  /// attribute columns. It is complete when all its columns are.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RowInBatchGetRowResponse : Google.ProtocolBuffers.GeneratedMessage<RowInBatchGetRowResponse, RowInBatchGetRowResponse.Builder> {
    /// <summary>
    /// Frozen at creation, so the lists of this shared empty row cannot be added to.
    /// </summary>
    private static readonly RowInBatchGetRowResponse defaultInstance = new RowInBatchGetRowResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order because MergeFrom binary-searches it; each tag in the array below
    /// belongs to the name at the same index.
    /// </summary>
    private static readonly string[] _rowInBatchGetRowResponseFieldNames = new string[] { "attribute_columns", "primary_key" };
    /// <summary>
    /// Tags follow name order, not field order: attribute_columns (field 2) sorts first and gets
    /// 2*8+2 = 18, and primary_key (field 1) gets 1*8+2 = 10. This is why WriteTo uses
    /// field_names[1] for field 1.
    /// </summary>
    private static readonly uint[] _rowInBatchGetRowResponseFieldTags = new uint[] { 18, 10 };

    // Fields 1 and 2, both repeated.
    private pbc::PopsicleList<global::com.aliyun.cloudservice.ots2.Column> primaryKey_ = new pbc::PopsicleList<global::com.aliyun.cloudservice.ots2.Column>();
    /// <summary>
    /// Each new message gets its own empty lists, so a fresh result never shares lists with the row
    /// it was copied from.
    /// </summary>
    private pbc::PopsicleList<global::com.aliyun.cloudservice.ots2.Column> attributeColumns_ = new pbc::PopsicleList<global::com.aliyun.cloudservice.ots2.Column>();
    /// <summary>
    /// -1 until SerializedSize first runs; after that the cached size is reused and never
    /// recomputed.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private RowInBatchGetRowResponse() { }

    public static RowInBatchGetRowResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override RowInBatchGetRowResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override RowInBatchGetRowResponse ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_RowInBatchGetRowResponse__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<RowInBatchGetRowResponse, RowInBatchGetRowResponse.Builder> InternalFieldAccessors {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_RowInBatchGetRowResponse__FieldAccessorTable; }
    }

    public scg::IList<global::com.aliyun.cloudservice.ots2.Column> PrimaryKeyList {
      // Returns the list itself, not a copy; on a built row this is the frozen list.
      get { return primaryKey_; }
    }

    public scg::IList<global::com.aliyun.cloudservice.ots2.Column> AttributeColumnsList {
      get { return attributeColumns_; }
    }
    public global::com.aliyun.cloudservice.ots2.Column GetAttributeColumns(int index) {
      // An index outside 0 to Count-1 is rejected by the list indexer.
      return attributeColumns_[index];
    }

    public override bool IsInitialized {
      get {
        // Every column in both lists must be complete, so a single attribute column without a name
        // makes the whole row incomplete; two empty lists pass.
        foreach (global::com.aliyun.cloudservice.ots2.Column element in PrimaryKeyList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.aliyun.cloudservice.ots2.Column element in AttributeColumnsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _rowInBatchGetRowResponseFieldNames;
      // Empty lists write nothing; otherwise each Column is written as a separate field 1 entry,
      // in list order.
      if (primaryKey_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], primaryKey_);
      }
      if (attributeColumns_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], attributeColumns_);
      }
      UnknownFields.WriteTo(output);
    }

    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        // One tag-length-message term per column, so two key columns and three attribute columns
        // add five ComputeMessageSize results.
        foreach (global::com.aliyun.cloudservice.ots2.Column element in PrimaryKeyList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        foreach (global::com.aliyun.cloudservice.ots2.Column element in AttributeColumnsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Freezes both lists so that a built row cannot be changed through them.
    /// </summary>
    private RowInBatchGetRowResponse MakeReadOnly() {
      primaryKey_.MakeReadOnly();
      attributeColumns_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RowInBatchGetRowResponse prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<RowInBatchGetRowResponse, Builder> {
      private bool resultIsReadOnly;
      private RowInBatchGetRowResponse result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        // Starts on the shared default row, whose lists are frozen; the first Add copies it.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(RowInBatchGetRowResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: the first change copies a shared or built result into a new message.
      /// </summary>
      private RowInBatchGetRowResponse PrepareBuilder() {
        // The copy's lists are new and empty and MergeFrom appends the original's columns to them,
        // so the frozen lists of a built row are never written to.
        if (resultIsReadOnly) {
          RowInBatchGetRowResponse original = result;
          result = new RowInBatchGetRowResponse();
          // Cleared before MergeFrom(original), which calls PrepareBuilder again and would
          // otherwise recurse.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override RowInBatchGetRowResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        // Goes back to the shared frozen default, discarding all added columns.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A read-only result is frozen and can be shared with the clone; a private one is copied
        // so the two builders add to different lists.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse.Descriptor; }
      }

      public override global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse DefaultInstanceForType {
        get { return global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse.DefaultInstance; }
      }

      public override RowInBatchGetRowResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // MakeReadOnly then freezes the lists, so any later Add on this builder first copies them
        // through PrepareBuilder.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is RowInBatchGetRowResponse) {
          return MergeFrom((RowInBatchGetRowResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(RowInBatchGetRowResponse other) {
        // Reference comparison with the empty default row, which would add nothing.
        if (other == global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Columns are appended, not replaced.
        if (other.primaryKey_.Count != 0) {
          // A builder holding one key column, merged with a row of two key columns, ends with
          // three, in that order.
          result.primaryKey_.Add(other.primaryKey_);
        }
        if (other.attributeColumns_.Count != 0) {
          result.attributeColumns_.Add(other.attributeColumns_);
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
          // For name-based input the sorted name array maps primary_key to 10 and
          // attribute_columns to 18; any other name is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_rowInBatchGetRowResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _rowInBatchGetRowResponseFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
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
              // End of a row read as a group: saves the unknown fields gathered so far and stops
              // reading.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends the column messages for this tag to the key list, so occurrences spread
              // through the input all end up in one list.
              input.ReadMessageArray(tag, field_name, result.primaryKey_, global::com.aliyun.cloudservice.ots2.Column.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.attributeColumns_, global::com.aliyun.cloudservice.ots2.Column.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }

        // The unknown fields are replaced only if some were found; otherwise the existing set is
        // kept.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }


      public Builder AddPrimaryKey(global::com.aliyun.cloudservice.ots2.Column value) {
        // null throws before PrepareBuilder, so a rejected call copies nothing.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // There is no duplicate check, so the same Column can be added more than once.
        result.primaryKey_.Add(value);
        return this;
      }

      public Builder AddAttributeColumns(global::com.aliyun.cloudservice.ots2.Column value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.attributeColumns_.Add(value);
        return this;
      }
    }
    static RowInBatchGetRowResponse() {
      // Forces OtsProtocol2's static constructor to run, so Descriptor and InternalFieldAccessors
      // return fields that are already set.
      object.ReferenceEquals(global::com.aliyun.cloudservice.ots2.OtsProtocol2.Descriptor, null);
    }
  }

  #endregion

}
