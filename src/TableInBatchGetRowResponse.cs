/*
 * Defines an immutable protocol buffers message for a table name and a list of row results, with a
 * nested Builder that creates, edits and parses instances. A Builder starts from the shared
 * read-only default instance and copies it into a private message the first time it is edited.
 * BuildPartial freezes that message and hands it out. Later edits copy it again, so a built
 * message never changes. The static ParseFrom methods all run a new Builder's MergeFrom followed
 * by BuildParsed, and WriteTo and SerializedSize turn the message back into the wire format.
 */
namespace com.aliyun.cloudservice.ots2 {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using pbd = global::Google.ProtocolBuffers.Descriptors;
  using scg = global::System.Collections.Generic;

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TableInBatchGetRowResponse : Google.ProtocolBuffers.GeneratedMessage<TableInBatchGetRowResponse, TableInBatchGetRowResponse.Builder> {
    /// <summary>
    /// Shared empty message, frozen at startup. New builders and Clear point at it instead of
    /// allocating, and MergeFrom skips it by reference.
    /// </summary>
    private static readonly TableInBatchGetRowResponse defaultInstance = new TableInBatchGetRowResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order for the binary search in MergeFrom, and paired by index with
    /// the tags below, so "rows" maps to 18 and "table_name" maps to 10.
    /// </summary>
    private static readonly string[] _tableInBatchGetRowResponseFieldNames = new string[] { "rows", "table_name" };
    /// <summary>
    /// Each tag is the field number shifted left by three bits, plus wire type 2 for
    /// length-delimited data: 1&lt;&lt;3|2 = 10 and 2&lt;&lt;3|2 = 18.
    /// </summary>
    private static readonly uint[] _tableInBatchGetRowResponseFieldTags = new uint[] { 18, 10 };

    public const int TableNameFieldNumber = 1;
    /// <summary>
    /// Records whether table_name was set, because an empty string alone cannot tell "set to empty"
    /// from "absent".
    /// </summary>
    private bool hasTableName;

    public const int RowsFieldNumber = 2;
    private string tableName_ = "";
    private pbc::PopsicleList<global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse> rows_ = new pbc::PopsicleList<global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse>();
    /// <summary>
    /// -1 means the size has not been computed yet. The cached value stays valid because an
    /// instance is only handed out after it is made read-only.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private TableInBatchGetRowResponse() { }
    
    public static TableInBatchGetRowResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TableInBatchGetRowResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TableInBatchGetRowResponse ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_TableInBatchGetRowResponse__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TableInBatchGetRowResponse, TableInBatchGetRowResponse.Builder> InternalFieldAccessors {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_TableInBatchGetRowResponse__FieldAccessorTable; }
    }
    
    public bool HasTableName {
      get { return hasTableName; }
    }
    public string TableName {
      get { return tableName_; }
    }
    
    public scg::IList<global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse> RowsList {
      get { return rows_; }
    }
    public int RowsCount {
      get { return rows_.Count; }
    }
    public global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse GetRows(int index) {
      return rows_[index];
    }
    
    /// <summary>
    /// table_name must be present, and every row must report itself initialized. An empty row list
    /// passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTableName) return false;
        foreach (global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse element in RowsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the size cache before any bytes are written. The names
    /// array is sorted, so index 1 is "table_name" and index 0 is "rows".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tableInBatchGetRowResponseFieldNames;
      // Fields are written in field-number order, table_name then rows, and unknown fields that
      // came in during parsing are written back at the end.
      if (hasTableName) {
        output.WriteString(TableNameFieldNumber, field_names[1], TableName);
      }
      if (rows_.Count > 0) {
        output.WriteMessageArray(RowsFieldNumber, field_names[0], rows_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Worked example: with table name "abc" and no rows or unknown fields, the string costs 1 tag
    /// byte plus 1 length byte plus 3 data bytes, so the size is 5.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasTableName) {
          size += pb::CodedOutputStream.ComputeStringSize(TableNameFieldNumber, TableName);
        }
        foreach (global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse element in RowsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(RowsFieldNumber, element);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Each overload parses into a fresh builder. BuildParsed then rejects a result that fails
    /// IsInitialized, for example one missing table_name.
    /// </summary>
    public static TableInBatchGetRowResponse ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TableInBatchGetRowResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TableInBatchGetRowResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TableInBatchGetRowResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TableInBatchGetRowResponse ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TableInBatchGetRowResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TableInBatchGetRowResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TableInBatchGetRowResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TableInBatchGetRowResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TableInBatchGetRowResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the row list so that neither callers nor builders can change a finished message
    /// through RowsList.
    /// </summary>
    private TableInBatchGetRowResponse MakeReadOnly() {
      rows_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TableInBatchGetRowResponse prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<TableInBatchGetRowResponse, Builder> {
      /// <summary>
      /// When true, result may be shared with other builders or handed-out messages, so it must be
      /// copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TableInBatchGetRowResponse result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TableInBatchGetRowResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step behind every mutator. The flag is cleared before MergeFrom(original)
      /// runs, so the PrepareBuilder call inside MergeFrom does nothing and the copy does not
      /// recurse.
      /// </summary>
      private TableInBatchGetRowResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          TableInBatchGetRowResponse original = result;
          result = new TableInBatchGetRowResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Checks the current result directly without copying it, because reading does not need a
      /// private instance.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TableInBatchGetRowResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any edits by pointing back at the shared default, with no allocation.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A result still being edited is copied,
      /// so the two builders do not change each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.aliyun.cloudservice.ots2.TableInBatchGetRowResponse.Descriptor; }
      }
      
      public override global::com.aliyun.cloudservice.ots2.TableInBatchGetRowResponse DefaultInstanceForType {
        get { return global::com.aliyun.cloudservice.ots2.TableInBatchGetRowResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It freezes the result and marks it shared, so this builder's
      /// next edit works on a copy rather than on the returned message.
      /// </summary>
      public override TableInBatchGetRowResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of another type is passed to the base class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TableInBatchGetRowResponse) {
          return MergeFrom((TableInBatchGetRowResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A set table_name in other overwrites this one, while rows are appended after the existing
      /// ones and unknown fields are merged.
      /// </summary>
      public override Builder MergeFrom(TableInBatchGetRowResponse other) {
        if (other == global::com.aliyun.cloudservice.ots2.TableInBatchGetRowResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTableName) {
          TableName = other.TableName;
        }
        if (other.rows_.Count != 0) {
          result.rows_.Add(other.rows_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. Each known tag fills result directly, and any other tag
      /// is kept in unknownFields, which is created only when first needed.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Inputs that name fields instead of giving numeric tags report tag 0 with a name. For
          // example "table_name" is found at index 1 and becomes tag 10. An unmatched name is
          // stored as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tableInBatchGetRowResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tableInBatchGetRowResponseFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is never valid on the wire, so it ends parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an outer
              // message. Unknown fields gathered so far are kept before returning.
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
              // The presence flag takes ReadString's return value, so it is set only when a string
              // was actually read.
              result.hasTableName = input.ReadString(ref result.tableName_);
              break;
            }
            case 18: {
              // Appends to the existing list rather than replacing it, so repeated row entries in
              // the input add up.
              input.ReadMessageArray(tag, field_name, result.rows_, global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasTableName {
        get { return result.hasTableName; }
      }
      public string TableName {
        get { return result.TableName; }
        set { SetTableName(value); }
      }
      /// <summary>
      /// Rejects null, so a set name is always a real string, even an empty one.
      /// </summary>
      public Builder SetTableName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTableName = true;
        result.tableName_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and the empty default, matching a message that never had the field.
      /// </summary>
      public Builder ClearTableName() {
        PrepareBuilder();
        result.hasTableName = false;
        result.tableName_ = "";
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder, so the caller gets this builder's own list, which it may edit
      /// directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse> RowsList {
        get { return PrepareBuilder().rows_; }
      }
      /// <summary>
      /// Like GetRows, it reads through result without copying, so counting or indexing does not
      /// make the builder copy its result.
      /// </summary>
      public int RowsCount {
        get { return result.RowsCount; }
      }
      public global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse GetRows(int index) {
        return result.GetRows(index);
      }
      /// <summary>
      /// The index must already exist in the list. This overload replaces an entry and never grows
      /// the list.
      /// </summary>
      public Builder SetRows(int index, global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rows_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the row at the moment of the call and stores that message, not the builder.
      /// </summary>
      public Builder SetRows(int index, global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rows_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRows(global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rows_.Add(value);
        return this;
      }
      public Builder AddRows(global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rows_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given rows in enumeration order after any existing entries.
      /// </summary>
      public Builder AddRangeRows(scg::IEnumerable<global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse> values) {
        PrepareBuilder();
        result.rows_.Add(values);
        return this;
      }
      public Builder ClearRows() {
        PrepareBuilder();
        result.rows_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading the protocol's Descriptor forces that class's static setup to run before this type
    /// is used, so Descriptor and the field accessor table it returns are ready. The comparison
    /// result is discarded.
    /// </summary>
    static TableInBatchGetRowResponse() {
      object.ReferenceEquals(global::com.aliyun.cloudservice.ots2.OtsProtocol2.Descriptor, null);
    }
  }
  
  #endregion
  
}
