/*
 * Holds one row-write request as an immutable protocol buffers message with a table name, a
 * condition, a list of primary-key columns and a list of attribute columns. New values come from
 * the nested Builder or from the static ParseFrom overloads. Each ParseFrom overload creates a
 * builder, merges the encoded input into it and builds the result. The builder keeps a
 * copy-on-write reference to a message and freezes it in BuildPartial. WriteTo and SerializedSize
 * emit and measure the four fields in field-number order, followed by any unknown fields kept from
 * parsing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.aliyun.cloudservice.ots2 {
    /// <summary>
    /// Message type whose read side only exposes values; all mutation goes through Builder, which
    /// has access to the private fields and constructor.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public sealed class PutRowRequest : Google.ProtocolBuffers.GeneratedMessage<PutRowRequest, PutRowRequest.Builder> {
        /// <summary>
        /// Shared empty message whose lists are frozen; builders start from it and the merge code
        /// compares against it by reference.
        /// </summary>
        private static readonly PutRowRequest defaultInstance;
        /// <summary>
        /// Field names in ordinal (alphabetical) order so the parser can binary-search them;
        /// WriteTo indexes into this array by position.
        /// </summary>
        private static readonly string[] _putRowRequestFieldNames;
        /// <summary>
        /// Wire tags parallel to the names array: each is field number times eight plus wire type 2
        /// (length-delimited), e.g. attribute_columns is field 4, giving 4*8+2 = 34.
        /// </summary>
        private static readonly uint[] _putRowRequestFieldTags;
        public const int TableNameFieldNumber = 1;
        public const int AttributeColumnsFieldNumber = 4;
        /// <summary>
        /// Presence flags are tracked apart from the values, so a field set to its default value
        /// still counts as set and is still written.
        /// </summary>
        private bool hasTableName;
        public const int ConditionFieldNumber = 2;
        private bool hasCondition;
        /// <summary>
        /// Stays null until a condition is set; the Condition property substitutes the default
        /// instance so readers never see null.
        /// </summary>
        private Condition condition_;
        public const int PrimaryKeyFieldNumber = 3;
        private string tableName_ = "";
        /// <summary>
        /// List fields are always allocated, so an empty repeated field is an empty list, never
        /// null.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<Column> primaryKey_ = new Google.ProtocolBuffers.Collections.PopsicleList<Column>();
        private Google.ProtocolBuffers.Collections.PopsicleList<Column> attributeColumns_ = new Google.ProtocolBuffers.Collections.PopsicleList<Column>();
        /// <summary>
        /// Holds -1 until SerializedSize first computes the size, after which that value is
        /// returned without recomputing.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Private so that new instances come only from the static constructor and
        /// Builder.PrepareBuilder.
        /// </summary>
        private PutRowRequest() {
        }
        public static PutRowRequest DefaultInstance {
            get {
                return defaultInstance;
            }
        }
        public override PutRowRequest DefaultInstanceForType {
            get {
                return DefaultInstance;
            }
        }
        protected override PutRowRequest ThisMessage {
            get {
                return this;
            }
        }
        public static Google.ProtocolBuffers.Descriptors.MessageDescriptor Descriptor {
            get {
                return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_PutRowRequest__Descriptor;
            }
        }
        protected override Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<PutRowRequest, PutRowRequest.Builder> InternalFieldAccessors {
            get {
                return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_PutRowRequest__FieldAccessorTable;
            }
        }
        public bool HasTableName {
            get {
                return hasTableName;
            }
        }
        public string TableName {
            get {
                return tableName_;
            }
        }
        public bool HasCondition {
            get {
                return hasCondition;
            }
        }
        public global::com.aliyun.cloudservice.ots2.Condition Condition {
            get {
                // Falls back to the default Condition when none is set or after ClearCondition,
                // which nulls the field.
                return condition_ ?? global::com.aliyun.cloudservice.ots2.Condition.DefaultInstance;
            }
        }
        public scg::IList<global::com.aliyun.cloudservice.ots2.Column> PrimaryKeyList {
            get {
                return primaryKey_;
            }
        }
        public int PrimaryKeyCount {
            get {
                return primaryKey_.Count;
            }
        }
        public global::com.aliyun.cloudservice.ots2.Column GetPrimaryKey(int index) {
            return primaryKey_[index];
        }
        public scg::IList<global::com.aliyun.cloudservice.ots2.Column> AttributeColumnsList {
            get {
                return attributeColumns_;
            }
        }
        public int AttributeColumnsCount {
            get {
                return attributeColumns_.Count;
            }
        }
        public global::com.aliyun.cloudservice.ots2.Column GetAttributeColumns(int index) {
            return attributeColumns_[index];
        }
        /// <summary>
        /// Both the table name and the condition must be present, and the condition plus every
        /// column in both lists must themselves be initialized. Empty column lists pass.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasTableName) {
                    return false;
                }
                if (!hasCondition) {
                    return false;
                }
                if (!Condition.IsInitialized) {
                    return false;
                }
                foreach (global::com.aliyun.cloudservice.ots2.Column element in PrimaryKeyList) {
                    if (!element.IsInitialized) {
                        return false;
                    }
                }
                foreach (global::com.aliyun.cloudservice.ots2.Column element in AttributeColumnsList) {
                    if (!element.IsInitialized) {
                        return false;
                    }
                }
                return true;
            }
        }
        /// <summary>
        /// Writes fields in ascending field-number order and only writes fields that are set: a
        /// field without its presence flag, or an empty list, produces no bytes.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
            int size = SerializedSize;
            // Names are picked by their sorted position, so index 3 is table_name, 1 condition, 2
            // primary_key and 0 attribute_columns.
            string[] field_names = _putRowRequestFieldNames;
            if (hasTableName) {
                output.WriteString(TableNameFieldNumber, field_names[3], TableName);
            }
            if (hasCondition) {
                output.WriteMessage(ConditionFieldNumber, field_names[1], Condition);
            }
            if (primaryKey_.Count > 0) {
                output.WriteMessageArray(PrimaryKeyFieldNumber, field_names[2], primaryKey_);
            }
            if (attributeColumns_.Count > 0) {
                output.WriteMessageArray(AttributeColumnsFieldNumber, field_names[0], attributeColumns_);
            }
            // Fields the parser did not recognize are written back unchanged, so a
            // parse-then-write round trip keeps them.
            UnknownFields.WriteTo(output);
        }
        /// <summary>
        /// Sums the per-field encoded sizes in the same order WriteTo writes them, adding one entry
        /// per list element, plus the unknown fields.
        /// </summary>
        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                size = 0;
                if (hasTableName) {
                    size += pb::CodedOutputStream.ComputeStringSize(TableNameFieldNumber, TableName);
                }
                if (hasCondition) {
                    size += pb::CodedOutputStream.ComputeMessageSize(ConditionFieldNumber, Condition);
                }
                foreach (global::com.aliyun.cloudservice.ots2.Column element in PrimaryKeyList) {
                    size += pb::CodedOutputStream.ComputeMessageSize(PrimaryKeyFieldNumber, element);
                }
                foreach (global::com.aliyun.cloudservice.ots2.Column element in AttributeColumnsList) {
                    size += pb::CodedOutputStream.ComputeMessageSize(AttributeColumnsFieldNumber, element);
                }
                size += UnknownFields.SerializedSize;
                memoizedSerializedSize = size;
                return size;
            }
        }
        /// <summary>
        /// Each overload starts from an empty builder, merges the whole input, then calls
        /// BuildParsed to produce the message.
        /// </summary>
        public static PutRowRequest ParseFrom(pb::ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static PutRowRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static PutRowRequest ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static PutRowRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static PutRowRequest ParseFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static PutRowRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Delimited forms read a length prefix first and consume only that many bytes, so several
        /// messages can follow one another on one stream.
        /// </summary>
        public static PutRowRequest ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static PutRowRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static PutRowRequest ParseFrom(pb::ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static PutRowRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Freezes both lists in place and returns the same instance; after this, Builder must copy
        /// before changing anything.
        /// </summary>
        private PutRowRequest MakeReadOnly() {
            primaryKey_.MakeReadOnly();
            attributeColumns_.MakeReadOnly();
            return this;
        }
        public static Builder CreateBuilder() {
            return new Builder();
        }
        /// <summary>
        /// The new builder shares this instance until its first mutation, when PrepareBuilder
        /// copies it.
        /// </summary>
        public override Builder ToBuilder() {
            return CreateBuilder(this);
        }
        public override Builder CreateBuilderForType() {
            return new Builder();
        }
        public static Builder CreateBuilder(PutRowRequest prototype) {
            return new Builder(prototype);
        }
        /// <summary>
        /// Runs once before first use and fills the static tables; the default instance is frozen
        /// here so it can be shared by every builder.
        /// </summary>
        static PutRowRequest() {
            defaultInstance = new PutRowRequest().MakeReadOnly();
            // Must stay sorted by ordinal string order and aligned with the tag array, because the
            // parser binary-searches names and reads the tag at the same index.
            _putRowRequestFieldNames = new string[] {"attribute_columns", "condition", "primary_key", "table_name"};
            _putRowRequestFieldTags = new uint[] {34, 18, 26, 10};
            // Touches the protocol descriptor so its static initializer has run; the comparison
            // result is discarded.
            object.ReferenceEquals(global::com.aliyun.cloudservice.ots2.OtsProtocol2.Descriptor, null);
        }
        
        /// <summary>
        /// Mutable builder using copy-on-write: result may point at a shared, frozen message, and
        /// every mutator calls PrepareBuilder first to get a private copy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilder<PutRowRequest, Builder> {
            private bool resultIsReadOnly;
            private PutRowRequest result;
            protected override Builder ThisBuilder {
                get {
                    return this;
                }
            }
            /// <summary>
            /// Starts on the shared default instance without allocating; the first change triggers
            /// the copy.
            /// </summary>
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            /// <summary>
            /// Shares the given message until a mutation; this is safe only because
            /// resultIsReadOnly forces a copy before writing.
            /// </summary>
            internal Builder(PutRowRequest cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            /// <summary>
            /// When result is frozen, replaces it with a fresh message and merges the old one in,
            /// copying the table name, condition, both lists and unknown fields. When the old one
            /// is the default instance, the merge returns at once and the fresh message stays
            /// empty.
            /// </summary>
            private PutRowRequest PrepareBuilder() {
                if (resultIsReadOnly) {
                    PutRowRequest original = result;
                    result = new PutRowRequest();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            public override bool IsInitialized {
                get {
                    return result.IsInitialized;
                }
            }
            /// <summary>
            /// Returns the writable message, so the base class can mutate it after the copy.
            /// </summary>
            protected override PutRowRequest MessageBeingBuilt {
                get {
                    return PrepareBuilder();
                }
            }
            /// <summary>
            /// Points back at the default instance instead of clearing lists, so any message handed
            /// out earlier is untouched.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            /// <summary>
            /// A frozen result can be shared by both builders. A writable one is merged into a new
            /// builder so the two do not mutate the same lists.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }
            public override Google.ProtocolBuffers.Descriptors.MessageDescriptor DescriptorForType {
                get {
                    return global::com.aliyun.cloudservice.ots2.PutRowRequest.Descriptor;
                }
            }
            public override PutRowRequest DefaultInstanceForType {
                get {
                    return global::com.aliyun.cloudservice.ots2.PutRowRequest.DefaultInstance;
                }
            }
            /// <summary>
            /// Returns the current message without checking IsInitialized and marks it frozen. A
            /// later mutation on this builder copies it, leaving the returned message unchanged.
            /// </summary>
            public override PutRowRequest BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly(); 
            }
            /// <summary>
            /// Only a PutRowRequest takes the typed merge below; any other message goes to the base
            /// class.
            /// </summary>
            public override Builder MergeFrom(pb::IMessage other) {
                if (other is PutRowRequest) {
                    return MergeFrom((PutRowRequest) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            public override Builder MergeFrom(PutRowRequest other) {
                // Reference check: merging the default instance adds nothing, so the copy in
                // PrepareBuilder is skipped.
                if (other == global::com.aliyun.cloudservice.ots2.PutRowRequest.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasTableName) {
                    // Scalar field: a set table name in other replaces this builder's value.
                    TableName = other.TableName;
                }
                if (other.HasCondition) {
                    // A message field is merged field by field, not replaced.
                    MergeCondition(other.Condition);
                }
                // Lists are appended, not replaced: merging a message with one primary-key column
                // into a builder holding two leaves three.
                if (other.primaryKey_.Count != 0) {
                    result.primaryKey_.Add(other.primaryKey_);
                }
                if (other.attributeColumns_.Count != 0) {
                    result.attributeColumns_.Add(other.attributeColumns_);
                }
                // Unknown fields from other are combined with those already kept here.
                this.MergeUnknownFields(other.UnknownFields);
                return this;
            }
            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
            /// <summary>
            /// Reads tags until the input ends or an end-group tag appears; known tags fill result
            /// directly and all others are kept as unknown fields.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                // Created on the first unknown field, seeded from the fields already kept, and
                // written back when reading stops.
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string fieldName;
                while (input.ReadTag(out tag, out fieldName)) {
                    // A zero tag with a name means the input identifies fields by name; the name
                    // is turned into the matching wire tag below.
                    if(tag == 0 && fieldName != null) {
                        // Looks up the name in the sorted table, e.g. "condition" is at index 1,
                        // giving tag 18 and the condition case.
                        int field_ordinal = global::System.Array.BinarySearch(_putRowRequestFieldNames, fieldName, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _putRowRequestFieldTags[field_ordinal];
                        else {
                            if (unknownFields == null) {
                                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            // Names not in the table are stored as unknown fields and reading
                            // moves to the next tag.
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                            continue;
                        }
                    }
                    switch (tag) {
                        // A zero tag without a name is not valid protocol buffers data, so parsing
                        // stops with an exception.
                        case 0: {
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag closes the enclosing group, so the fields read so
                            // far are kept and control returns to the caller.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                if (unknownFields != null) {
                                    this.UnknownFields = unknownFields.Build();
                                }
                                return this;
                            }
                            if (unknownFields == null) {
                                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                            break;
                        }
                        case 10: {
                            // ReadString fills tableName_ through the reference, and its return
                            // value becomes the presence flag.
                            result.hasTableName = input.ReadString(ref result.tableName_);
                            break;
                        }
                        case 18: {
                            global::com.aliyun.cloudservice.ots2.Condition.Builder subBuilder = global::com.aliyun.cloudservice.ots2.Condition.CreateBuilder();
                            // When the condition occurs more than once, the new bytes are merged
                            // over the condition read earlier instead of replacing it.
                            if (result.hasCondition) {
                                subBuilder.MergeFrom(Condition);
                            }
                            input.ReadMessage(subBuilder, extensionRegistry);
                            Condition = subBuilder.BuildPartial();
                            break;
                        }
                        case 26: {
                            // Each occurrence appends, so columns spread over several places in
                            // the input end up in one list in input order.
                            input.ReadMessageArray(tag, fieldName, result.primaryKey_, global::com.aliyun.cloudservice.ots2.Column.DefaultInstance, extensionRegistry);
                            break;
                        }
                        case 34: {
                            input.ReadMessageArray(tag, fieldName, result.attributeColumns_, global::com.aliyun.cloudservice.ots2.Column.DefaultInstance, extensionRegistry);
                            break;
                        }
                    }
                }
                
                // Publishes the unknown fields gathered during this read so they survive into the
                // built message.
                if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                }
                return this;
            }
            
            
            public bool HasTableName {
                get {
                    return result.hasTableName;
                }
            }
            public string TableName {
                get {
                    return result.TableName;
                }
                set {
                    SetTableName(value);
                }
            }
            public Builder SetTableName(string value) {
                // Null is rejected before PrepareBuilder, so a failed call does not copy result.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasTableName = true;
                result.tableName_ = value;
                return this;
            }
            public Builder ClearTableName() {
                PrepareBuilder();
                result.hasTableName = false;
                // Clearing resets both the flag and the value, so WriteTo skips the field and the
                // getter returns the default.
                result.tableName_ = "";
                return this;
            }
            
            public bool HasCondition {
                get {
                    return result.hasCondition;
                }
            }
            public global::com.aliyun.cloudservice.ots2.Condition Condition {
                get {
                    return result.Condition;
                }
                set {
                    SetCondition(value);
                }
            }
            public Builder SetCondition(global::com.aliyun.cloudservice.ots2.Condition value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasCondition = true;
                result.condition_ = value;
                return this;
            }
            /// <summary>
            /// Builds the sub-builder at once, so later changes to that sub-builder do not reach
            /// this request.
            /// </summary>
            public Builder SetCondition(global::com.aliyun.cloudservice.ots2.Condition.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasCondition = true;
                result.condition_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Merges into an existing condition when one is set. When none is set, or it is the
            /// default instance, the given condition is stored as is. Either way the flag ends up
            /// true.
            /// </summary>
            public Builder MergeCondition(global::com.aliyun.cloudservice.ots2.Condition value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasCondition &&
                    result.condition_ != global::com.aliyun.cloudservice.ots2.Condition.DefaultInstance) {
                        result.condition_ = global::com.aliyun.cloudservice.ots2.Condition.CreateBuilder(result.condition_).MergeFrom(value).BuildPartial();
                } else {
                    result.condition_ = value;
                }
                result.hasCondition = true;
                return this;
            }
            public Builder ClearCondition() {
                PrepareBuilder();
                result.hasCondition = false;
                result.condition_ = null;
                return this;
            }
            
            /// <summary>
            /// Returns the writable list itself, so changes made through it go straight into
            /// result; calling it forces the copy.
            /// </summary>
            public pbc::IPopsicleList<global::com.aliyun.cloudservice.ots2.Column> PrimaryKeyList {
                get { return PrepareBuilder().primaryKey_; }
            }
            /// <summary>
            /// Count and indexed reads use result directly, since reading does not need a private
            /// copy.
            /// </summary>
            public int PrimaryKeyCount {
                get { return result.PrimaryKeyCount; }
            }
            public global::com.aliyun.cloudservice.ots2.Column GetPrimaryKey(int index) {
                return result.GetPrimaryKey(index);
            }
            /// <summary>
            /// Replaces an existing element by position instead of appending.
            /// </summary>
            public Builder SetPrimaryKey(int index, global::com.aliyun.cloudservice.ots2.Column value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.primaryKey_[index] = value;
                return this;
            }
            public Builder SetPrimaryKey(int index, global::com.aliyun.cloudservice.ots2.Column.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.primaryKey_[index] = builderForValue.Build();
                return this;
            }
            public Builder AddPrimaryKey(global::com.aliyun.cloudservice.ots2.Column value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.primaryKey_.Add(value);
                return this;
            }
            public Builder AddPrimaryKey(global::com.aliyun.cloudservice.ots2.Column.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.primaryKey_.Add(builderForValue.Build());
                return this;
            }
            /// <summary>
            /// Appends the whole sequence in order to the current list.
            /// </summary>
            public Builder AddRangePrimaryKey(scg::IEnumerable<global::com.aliyun.cloudservice.ots2.Column> values) {
                PrepareBuilder();
                result.primaryKey_.Add(values);
                return this;
            }
            public Builder ClearPrimaryKey() {
                PrepareBuilder();
                result.primaryKey_.Clear();
                return this;
            }
            
            /// <summary>
            /// Same live, writable list as PrimaryKeyList, here for attribute columns.
            /// </summary>
            public pbc::IPopsicleList<global::com.aliyun.cloudservice.ots2.Column> AttributeColumnsList {
                get { return PrepareBuilder().attributeColumns_; }
            }
            public int AttributeColumnsCount {
                get { return result.AttributeColumnsCount; }
            }
            public global::com.aliyun.cloudservice.ots2.Column GetAttributeColumns(int index) {
                return result.GetAttributeColumns(index);
            }
            public Builder SetAttributeColumns(int index, global::com.aliyun.cloudservice.ots2.Column value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.attributeColumns_[index] = value;
                return this;
            }
            public Builder SetAttributeColumns(int index, global::com.aliyun.cloudservice.ots2.Column.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.attributeColumns_[index] = builderForValue.Build();
                return this;
            }
            public Builder AddAttributeColumns(global::com.aliyun.cloudservice.ots2.Column value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.attributeColumns_.Add(value);
                return this;
            }
            public Builder AddAttributeColumns(global::com.aliyun.cloudservice.ots2.Column.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.attributeColumns_.Add(builderForValue.Build());
                return this;
            }
            public Builder AddRangeAttributeColumns(scg::IEnumerable<global::com.aliyun.cloudservice.ots2.Column> values) {
                PrepareBuilder();
                result.attributeColumns_.Add(values);
                return this;
            }
            /// <summary>
            /// Empties only this builder's list; a message built earlier has its own frozen list
            /// and keeps its columns.
            /// </summary>
            public Builder ClearAttributeColumns() {
                PrepareBuilder();
                result.attributeColumns_.Clear();
                return this;
            }
        }
    }
    
}
