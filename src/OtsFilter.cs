/*
 * Defines two protocol buffer message types for column filters: ColumnCondition pairs a
 * ColumnConditionType value with an opaque byte payload, and CompositeCondition joins a
 * LogicalOperator with a repeated list of ColumnCondition entries. Each message cannot be changed
 * once built and is created through its nested Builder. The Builder points at a shared read-only
 * instance until the first change, then copies it into a private mutable one. Parsing flows from
 * the static ParseFrom overloads into Builder.MergeFrom, which stores known fields in the
 * builder's instance and keeps every other field as an unknown field so it is written back.
 * Serialization runs through SerializedSize, which caches its result, and WriteTo, which emits
 * fields in field-number order followed by the unknown fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace com.aliyun.cloudservice.ots2 {
  /// <summary>
  /// The debugger steps over this type by default; it holds a logical operator and the column
  /// conditions it combines.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CompositeCondition : pb::GeneratedMessage<CompositeCondition, CompositeCondition.Builder> {
    /// <summary>
    /// Shared empty message returned by DefaultInstance and used by new builders; it is frozen
    /// during type initialization, so its empty sub-condition list cannot be added to.
    /// </summary>
    private static readonly CompositeCondition defaultInstance = new CompositeCondition().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because the parser finds them with
    /// Array.BinarySearch; _compositeConditionFieldTags must list the matching tag at the same
    /// index.
    /// </summary>
    private static readonly string[] _compositeConditionFieldNames = new string[] { "combinator", "sub_conditions" };
    /// <summary>
    /// A wire tag is the field number shifted left by three plus the wire type: combinator is field
    /// 1 as a varint, (1&lt;&lt;3)|0 = 8, and sub_conditions is field 2 as length-delimited,
    /// (2&lt;&lt;3)|2 = 18.
    /// </summary>
    private static readonly uint[] _compositeConditionFieldTags = new uint[] { 8, 18 };
    
    public const int CombinatorFieldNumber = 1;
    private bool hasCombinator;
    /// <summary>
    /// Value reported by Combinator while HasCombinator is false; ClearCombinator restores it.
    /// </summary>
    private com.aliyun.cloudservice.ots2.LogicalOperator combinator_ = com.aliyun.cloudservice.ots2.LogicalOperator.LO_NOT;
    
    public const int SubConditionsFieldNumber = 2;
    /// <summary>
    /// Repeated field that the builder appends to while it is mutable; MakeReadOnly freezes it when
    /// the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.aliyun.cloudservice.ots2.ColumnCondition> subConditions_ = new pbc::PopsicleList<global::com.aliyun.cloudservice.ots2.ColumnCondition>();
    /// <summary>
    /// -1 marks the size as not yet computed; SerializedSize fills it on first use and returns the
    /// cached value after that, which holds only because a built message no longer changes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private, so instances come only from the builder or the default instance.
    /// </summary>
    private CompositeCondition() { }
    
    public static CompositeCondition DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CompositeCondition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CompositeCondition ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_CompositeCondition__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<CompositeCondition, CompositeCondition.Builder> InternalFieldAccessors {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_CompositeCondition__FieldAccessorTable; }
    }
    
    public bool HasCombinator {
      get { return hasCombinator; }
    }
    public global::com.aliyun.cloudservice.ots2.LogicalOperator Combinator {
      get { return combinator_; }
    }
    
    /// <summary>
    /// Returns the list itself; on a built message it has been frozen by MakeReadOnly, so callers
    /// cannot add to it.
    /// </summary>
    public scg::IList<global::com.aliyun.cloudservice.ots2.ColumnCondition> SubConditionsList {
      get { return subConditions_; }
    }
    public int SubConditionsCount {
      get { return subConditions_.Count; }
    }
    /// <summary>
    /// Index must refer to an existing entry; no bounds check is done here.
    /// </summary>
    public global::com.aliyun.cloudservice.ots2.ColumnCondition GetSubConditions(int index) {
      return subConditions_[index];
    }
    
    /// <summary>
    /// The combinator is required, while the sub-condition list may be empty; each entry must
    /// itself have both of its fields set. Example: a message with a combinator and one entry
    /// missing its payload reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasCombinator) return false;
        foreach (global::com.aliyun.cloudservice.ots2.ColumnCondition element in SubConditionsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the size cache before any bytes are written. Fields are
    /// written only when set or non-empty, and unknown fields kept from parsing are appended so
    /// they survive a round trip.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _compositeConditionFieldNames;
      if (hasCombinator) {
        // field_names[0] is "combinator" because the names array is sorted by name.
        output.WriteEnum(CombinatorFieldNumber, field_names[0], (int) Combinator, Combinator);
      }
      if (subConditions_.Count > 0) {
        output.WriteMessageArray(SubConditionsFieldNumber, field_names[1], subConditions_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Sums the encoded size of each present field: tag plus varint for the enum, and tag, length
    /// prefix and body for every sub-condition, then adds the unknown fields.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasCombinator) {
          size += pb::CodedOutputStream.ComputeEnumSize(CombinatorFieldNumber, (int) Combinator);
        }
        foreach (global::com.aliyun.cloudservice.ots2.ColumnCondition element in SubConditionsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(SubConditionsFieldNumber, element);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload merges the input into a fresh builder and
    /// calls BuildParsed, which reports a message missing required fields as a parse error instead
    /// of returning it; the delimited forms first read a length prefix so several messages can
    /// share one stream.
    /// </summary>
    public static CompositeCondition ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CompositeCondition ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CompositeCondition ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CompositeCondition ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CompositeCondition ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CompositeCondition ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static CompositeCondition ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CompositeCondition ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CompositeCondition ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CompositeCondition ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Freezes the sub-condition list so a built message cannot be changed through
    /// SubConditionsList; returns this so it can be chained at construction.
    /// </summary>
    private CompositeCondition MakeReadOnly() {
      subConditions_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder starts from this message without copying it; the copy happens on the builder's
    /// first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CompositeCondition prototype) {
      return new Builder(prototype);
    }
      
    /// <summary>
    /// Builds CompositeCondition values copy-on-write: result points at a read-only message until
    /// the first change, when PrepareBuilder copies it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<CompositeCondition, Builder> {
      /// <summary>
      /// True while result may be shared with other builders or callers and must not be modified in
      /// place.
      /// </summary>
      private bool resultIsReadOnly;
      private CompositeCondition result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts from the shared empty message; nothing is allocated until a field is set.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares the prototype until the first change, so creating a builder from a message does no
      /// copying up front.
      /// </summary>
      internal Builder(CompositeCondition cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutator. The flag is cleared before MergeFrom so that
      /// MergeFrom's own call to PrepareBuilder sees a writable result and does not recurse. When
      /// the original is the default instance, MergeFrom returns at once and the new message stays
      /// empty.
      /// </summary>
      private CompositeCondition PrepareBuilder() {
        if (resultIsReadOnly) {
          CompositeCondition original = result;
          result = new CompositeCondition();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Checks result directly, so a read makes no copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code that reads this gets a writable message, which triggers the copy if
      /// needed.
      /// </summary>
      protected override CompositeCondition MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields in place, so a
      /// message already built from this builder is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is merged into a new
      /// builder so later changes to either do not affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.aliyun.cloudservice.ots2.CompositeCondition.Descriptor; }
      }
      
      public override CompositeCondition DefaultInstanceForType {
        get { return global::com.aliyun.cloudservice.ots2.CompositeCondition.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result; the builder then treats it as shared, so any later change
      /// copies it first and the returned message stays unchanged. Calling it twice with no change
      /// in between returns the same instance.
      /// </summary>
      public override CompositeCondition BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Takes the typed path when possible; any other message type goes through the base class
      /// merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is CompositeCondition) {
          return MergeFrom((CompositeCondition) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A set combinator in other overwrites this one, sub-conditions are appended and unknown
      /// fields are merged. Example: a builder holding two sub-conditions merged with a message
      /// holding one ends with three. Merging the default instance changes nothing.
      /// </summary>
      public override Builder MergeFrom(CompositeCondition other) {
        if (other == global::com.aliyun.cloudservice.ots2.CompositeCondition.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCombinator) {
          Combinator = other.Combinator;
        }
        if (other.subConditions_.Count != 0) {
          // Appends other's entries after the existing ones.
          result.subConditions_.Add(other.subConditions_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes the enclosing group, storing
      /// known fields in result and the rest in unknownFields. The unknown-field builder is created
      /// lazily from the existing UnknownFields so earlier unknown data is kept, and it is stored
      /// back only at the end or on an end-group return.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from inputs that identify fields by name; the name is
          // mapped to its wire tag through the sorted name table, and an unmatched name is kept as
          // an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_compositeConditionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _compositeConditionFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real zero tag is invalid on the wire, so it aborts parsing.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was embedded as a group and its end has been
              // reached; returning here leaves the rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is an unrecognized field; it is kept rather than skipped so WriteTo
              // can emit it again.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum fails for a number that names no LogicalOperator member; hasCombinator
              // then stays false and the raw number is saved as an unknown varint on field 1 so it
              // is not lost.
              if(input.ReadEnum(ref result.combinator_, out unknown)) {
                result.hasCombinator = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(CombinatorFieldNumber, (ulong)(int)unknown);
              }
              break;
            }
            case 18: {
              // Each occurrence is appended, so repeated sub_conditions fields accumulate in input
              // order; each entry is parsed starting from ColumnCondition's default instance.
              input.ReadMessageArray(tag, field_name, result.subConditions_, global::com.aliyun.cloudservice.ots2.ColumnCondition.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// Reads go to result without PrepareBuilder, so they never trigger a copy.
      /// </summary>
      public bool HasCombinator {
        get { return result.hasCombinator; }
      }
      public global::com.aliyun.cloudservice.ots2.LogicalOperator Combinator {
        get { return result.Combinator; }
        set { SetCombinator(value); }
      }
      /// <summary>
      /// Marks the field present even when value equals the default, so it is still written out.
      /// </summary>
      public Builder SetCombinator(global::com.aliyun.cloudservice.ots2.LogicalOperator value) {
        PrepareBuilder();
        result.hasCombinator = true;
        result.combinator_ = value;
        return this;
      }
      /// <summary>
      /// Resets both presence and value, so Combinator reads LO_NOT afterwards.
      /// </summary>
      public Builder ClearCombinator() {
        PrepareBuilder();
        result.hasCombinator = false;
        result.combinator_ = com.aliyun.cloudservice.ots2.LogicalOperator.LO_NOT;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own mutable list after forcing the copy, so edits through it change
      /// the builder directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.aliyun.cloudservice.ots2.ColumnCondition> SubConditionsList {
        get { return PrepareBuilder().subConditions_; }
      }
      public int SubConditionsCount {
        get { return result.SubConditionsCount; }
      }
      public global::com.aliyun.cloudservice.ots2.ColumnCondition GetSubConditions(int index) {
        return result.GetSubConditions(index);
      }
      /// <summary>
      /// Replaces an existing entry; index must be within the current count. Null is rejected
      /// before the copy is made, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetSubConditions(int index, global::com.aliyun.cloudservice.ots2.ColumnCondition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.subConditions_[index] = value;
        return this;
      }
      /// <summary>
      /// builderForValue is built at this point, so a later change to that builder does not alter
      /// the stored entry.
      /// </summary>
      public Builder SetSubConditions(int index, global::com.aliyun.cloudservice.ots2.ColumnCondition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.subConditions_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSubConditions(global::com.aliyun.cloudservice.ots2.ColumnCondition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.subConditions_.Add(value);
        return this;
      }
      public Builder AddSubConditions(global::com.aliyun.cloudservice.ots2.ColumnCondition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.subConditions_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order.
      /// </summary>
      public Builder AddRangeSubConditions(scg::IEnumerable<global::com.aliyun.cloudservice.ots2.ColumnCondition> values) {
        PrepareBuilder();
        result.subConditions_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's copy; a message built earlier keeps its entries.
      /// </summary>
      public Builder ClearSubConditions() {
        PrepareBuilder();
        result.subConditions_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Touching OtsProtocol2.Descriptor forces that class's static initialization, which sets up
    /// the metadata read by Descriptor and InternalFieldAccessors; the comparison result itself is
    /// ignored.
    /// </summary>
    static CompositeCondition() {
      object.ReferenceEquals(global::com.aliyun.cloudservice.ots2.OtsProtocol2.Descriptor, null);
    }
  }

  /// <summary>
  /// Holds one column condition: a ColumnConditionType value and a byte payload, both required.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ColumnCondition : pb::GeneratedMessage<ColumnCondition, ColumnCondition.Builder> {
    private static readonly ColumnCondition defaultInstance = new ColumnCondition().MakeReadOnly();
    /// <summary>
    /// Sorted by name for the binary search, so "condition" comes first even though it is field 2;
    /// the tag table keeps the same order.
    /// </summary>
    private static readonly string[] _columnConditionFieldNames = new string[] { "condition", "type" };
    /// <summary>
    /// condition is field 2, length-delimited: (2&lt;&lt;3)|2 = 18; type is field 1, varint:
    /// (1&lt;&lt;3)|0 = 8.
    /// </summary>
    private static readonly uint[] _columnConditionFieldTags = new uint[] { 18, 8 };
    
    public const int TypeFieldNumber = 1;
    private bool hasType;
    /// <summary>
    /// Reported by Type while HasType is false.
    /// </summary>
    private com.aliyun.cloudservice.ots2.ColumnConditionType type_ = com.aliyun.cloudservice.ots2.ColumnConditionType.CCT_RELATION;
    
    public const int ConditionFieldNumber = 2;
    private bool hasCondition;
    /// <summary>
    /// Empty bytes until set; HasCondition, not the length, tells whether the field was given.
    /// </summary>
    private pb::ByteString condition_ = pb::ByteString.Empty;
    private int memoizedSerializedSize = -1;
    
    private ColumnCondition() { }
    
    public static ColumnCondition DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ColumnCondition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ColumnCondition ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_ColumnCondition__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ColumnCondition, ColumnCondition.Builder> InternalFieldAccessors {
      get { return global::com.aliyun.cloudservice.ots2.OtsProtocol2.internal__static_com_aliyun_cloudservice_ots2_ColumnCondition__FieldAccessorTable; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::com.aliyun.cloudservice.ots2.ColumnConditionType Type {
      get { return type_; }
    }
    
    public bool HasCondition {
      get { return hasCondition; }
    }
    public pb::ByteString Condition {
      get { return condition_; }
    }
    
    /// <summary>
    /// Both fields are required, and there are no nested messages to check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!hasCondition) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _columnConditionFieldNames;
      if (hasType) {
        // field_names[1] is "type" because the names array is in name order, not field order.
        output.WriteEnum(TypeFieldNumber, field_names[1], (int) Type, Type);
      }
      if (hasCondition) {
        output.WriteBytes(ConditionFieldNumber, field_names[0], Condition);
      }
      UnknownFields.WriteTo(output);
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasType) {
          size += pb::CodedOutputStream.ComputeEnumSize(TypeFieldNumber, (int) Type);
        }
        if (hasCondition) {
          // The bytes field costs its tag, a varint length and the payload.
          size += pb::CodedOutputStream.ComputeBytesSize(ConditionFieldNumber, Condition);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static ColumnCondition ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static ColumnCondition ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ColumnCondition ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static ColumnCondition ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static ColumnCondition ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static ColumnCondition ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static ColumnCondition ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ColumnCondition ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ColumnCondition ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static ColumnCondition ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Neither field is a collection, so there is nothing to freeze; the builder's flag alone keeps
    /// the built message from being changed.
    /// </summary>
    private ColumnCondition MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ColumnCondition prototype) {
      return new Builder(prototype);
    }
      
    /// <summary>
    /// Same copy-on-write builder as CompositeCondition.Builder, with two scalar fields and no
    /// list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<ColumnCondition, Builder> {
      private bool resultIsReadOnly;
      private ColumnCondition result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(ColumnCondition cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Clears the flag before MergeFrom so the nested PrepareBuilder call does not recurse.
      /// </summary>
      private ColumnCondition PrepareBuilder() {
        if (resultIsReadOnly) {
          ColumnCondition original = result;
          result = new ColumnCondition();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ColumnCondition MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::com.aliyun.cloudservice.ots2.ColumnCondition.Descriptor; }
      }
      
      public override ColumnCondition DefaultInstanceForType {
        get { return global::com.aliyun.cloudservice.ots2.ColumnCondition.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so the next change makes a new copy.
      /// </summary>
      public override ColumnCondition BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ColumnCondition) {
          return MergeFrom((ColumnCondition) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field set in other overwrites the one here; there is nothing to append. Merging the
      /// default instance changes nothing.
      /// </summary>
      public override Builder MergeFrom(ColumnCondition other) {
        if (other == global::com.aliyun.cloudservice.ots2.ColumnCondition.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasCondition) {
          Condition = other.Condition;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as CompositeCondition's parser, using this message's name table and tags.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_columnConditionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _columnConditionFieldTags[field_ordinal];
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
              // An undefined enum number leaves hasType false and is kept as an unknown varint on
              // field 1.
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
            case 18: {
              // Presence comes from the result of ReadBytes rather than from the payload length.
              result.hasCondition = input.ReadBytes(ref result.condition_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.aliyun.cloudservice.ots2.ColumnConditionType Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Marks presence even for the default CCT_RELATION so the field is still written.
      /// </summary>
      public Builder SetType(global::com.aliyun.cloudservice.ots2.ColumnConditionType value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resets to CCT_RELATION and clears presence.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = com.aliyun.cloudservice.ots2.ColumnConditionType.CCT_RELATION;
        return this;
      }
      
      public bool HasCondition {
        get { return result.hasCondition; }
      }
      public pb::ByteString Condition {
        get { return result.Condition; }
        set { SetCondition(value); }
      }
      /// <summary>
      /// Null is rejected before the copy, leaving the builder unchanged on failure.
      /// </summary>
      public Builder SetCondition(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCondition = true;
        result.condition_ = value;
        return this;
      }
      /// <summary>
      /// Resets to empty bytes and clears presence, so the message fails IsInitialized until the
      /// condition is set again.
      /// </summary>
      public Builder ClearCondition() {
        PrepareBuilder();
        result.hasCondition = false;
        result.condition_ = global::Google.ProtocolBuffers.ByteString.Empty;
        return this;
      }
    }
    /// <summary>
    /// Forces OtsProtocol2's static initialization before this type's metadata is used; the
    /// comparison result is ignored.
    /// </summary>
    static ColumnCondition() {
      object.ReferenceEquals(global::com.aliyun.cloudservice.ots2.OtsProtocol2.Descriptor, null);
    }
  }
}
