/*
 * Round-trips each kind of column value and the three condition messages through bytes, and pins
 * down how they treat missing required fields and merging. A ColumnCondition holds its relation or
 * composite only as serialized bytes plus a type tag, so readers parse Condition a second time.
 * Build refuses a message missing a required field with InvalidOperationException. BuildPartial
 * lets such a message through, and ParseFrom then refuses its bytes with
 * InvalidProtocolBufferException. Merging overwrites single fields, appends to repeated ones and
 * merges nested messages field by field.
 */
using System;
using com.aliyun.cloudservice.ots2;
using Google.ProtocolBuffers;
using Xunit;
using static BackEnd.Tests.Values;

namespace BackEnd.Tests {
  public class FilterTests {
    [Fact]
    public void ColumnValueOfEachTypeReadsBack() {
      ColumnValue[] values = {
        Int(-7),
        Text("héllo"),
        ColumnValue.CreateBuilder().SetType(ColumnType.BOOLEAN).SetVBool(true).Build(),
        ColumnValue.CreateBuilder().SetType(ColumnType.DOUBLE).SetVDouble(2.5).Build(),
        ColumnValue.CreateBuilder().SetType(ColumnType.BINARY).SetVBinary(ByteString.CopyFrom(new byte[] { 0, 255, 1 })).Build(),
      };
      foreach (ColumnValue value in values) {
        ColumnValue read = ColumnValue.ParseFrom(value.ToByteArray());
        Assert.Equal(value.Type, read.Type);
        // Each field is compared together with its Has flag, so a field left unset must also come
        // back unset rather than as a set default.
        Assert.Equal((value.HasVInt, value.VInt), (read.HasVInt, read.VInt));
        Assert.Equal((value.HasVString, value.VString), (read.HasVString, read.VString));
        Assert.Equal((value.HasVBool, value.VBool), (read.HasVBool, read.VBool));
        Assert.Equal((value.HasVDouble, value.VDouble), (read.HasVDouble, read.VDouble));
        Assert.Equal(value.HasVBinary, read.HasVBinary);
        // The ByteString values are compared through their byte arrays, so the check rests on
        // content alone.
        Assert.Equal(value.VBinary.ToByteArray(), read.VBinary.ToByteArray());
      }
    }

    [Fact]
    public void RelationConditionReadsBack() {
      // SetPassIfMissing(false) overrides the true that Relation sets. HasPassIfMissing staying
      // true below shows that an explicit false still counts as present.
      RelationCondition relation = Relation("age", ComparatorType.CT_LESS_EQUAL, Int(30)).SetPassIfMissing(false).Build();

      RelationCondition read = RelationCondition.ParseFrom(relation.ToByteArray());

      Assert.Equal(ComparatorType.CT_LESS_EQUAL, read.Comparator);
      Assert.Equal("age", read.ColumnName);
      Assert.Equal(ColumnType.INTEGER, read.ColumnValue.Type);
      Assert.Equal(30, read.ColumnValue.VInt);
      Assert.True(read.HasPassIfMissing);
      Assert.False(read.PassIfMissing);
    }

    [Fact]
    public void ColumnConditionCarriesItsFilter() {
      RelationCondition relation = Relation("name", ComparatorType.CT_NOT_EQUAL, Text("Bob")).Build();

      ColumnCondition read = ColumnCondition.ParseFrom(Carrying(relation).ToByteArray());

      Assert.Equal(ColumnConditionType.CCT_RELATION, read.Type);
      // Condition is a bytes field, so the relation has to be parsed again. The Type tag is what
      // tells the reader which message to parse it as.
      RelationCondition carried = RelationCondition.ParseFrom(read.Condition);
      Assert.Equal("name", carried.ColumnName);
      Assert.Equal("Bob", carried.ColumnValue.VString);
    }

    [Fact]
    public void CompositeConditionReadsBackWithItsSubConditions() {
      // The second sub-condition nests a composite with LO_NOT and no sub-conditions of its own.
      // Build accepting it shows that sub-conditions are not required.
      CompositeCondition composite = CompositeCondition.CreateBuilder().SetCombinator(LogicalOperator.LO_OR)
          .AddSubConditions(Carrying(Relation("a", ComparatorType.CT_EQUAL, Int(1)).Build()))
          .AddSubConditions(ColumnCondition.CreateBuilder().SetType(ColumnConditionType.CCT_COMPOSITE)
              .SetCondition(CompositeCondition.CreateBuilder().SetCombinator(LogicalOperator.LO_NOT).Build().ToByteString()))
          .Build();

      CompositeCondition read = CompositeCondition.ParseFrom(composite.ToByteArray());

      Assert.Equal(LogicalOperator.LO_OR, read.Combinator);
      Assert.Equal(2, read.SubConditionsCount);
      Assert.Equal("a", RelationCondition.ParseFrom(read.GetSubConditions(0).Condition).ColumnName);
      Assert.Equal(ColumnConditionType.CCT_COMPOSITE, read.GetSubConditions(1).Type);
      Assert.Equal(LogicalOperator.LO_NOT, CompositeCondition.ParseFrom(read.GetSubConditions(1).Condition).Combinator);
    }

    /// <summary>
    /// Each entry clears one field of a complete relation, and the theory runs once per entry. This
    /// shows that all four fields are required, PassIfMissing included.
    /// </summary>
    public static TheoryData<Func<RelationCondition.Builder, RelationCondition.Builder>> RelationFields =
      new TheoryData<Func<RelationCondition.Builder, RelationCondition.Builder>> {
        b => b.ClearComparator(),
        b => b.ClearColumnName(),
        b => b.ClearColumnValue(),
        b => b.ClearPassIfMissing(),
      };

    [Theory]
    [MemberData(nameof(RelationFields))]
    public void RelationConditionMissingAFieldIsRefused(Func<RelationCondition.Builder, RelationCondition.Builder> clear) {
      RelationCondition.Builder builder = clear(Relation("a", ComparatorType.CT_EQUAL, Int(1)));

      Assert.Throws<InvalidOperationException>(() => builder.Build());
      // The builder's required check and the parser's check agree. BuildPartial skips the first,
      // so the second must catch the same gap.
      Assert.Throws<InvalidProtocolBufferException>(() => RelationCondition.ParseFrom(builder.BuildPartial().ToByteArray()));
    }

    [Fact]
    public void MessagesMissingRequiredPartsAreRefused() {
      ColumnValue.Builder untyped = ColumnValue.CreateBuilder().SetVInt(5);
      Assert.Throws<InvalidOperationException>(() => untyped.Build());
      Assert.Throws<InvalidProtocolBufferException>(() => ColumnValue.ParseFrom(untyped.BuildPartial().ToByteArray()));
      // The last byte of a message always belongs to the payload of its final field, so dropping
      // it leaves that field short and parsing must fail.
      Assert.Throws<InvalidProtocolBufferException>(() => ColumnValue.ParseFrom(Int(5).ToByteArray()[..^1]));

      // The value lacks its type, so the relation fails even though its own fields are all set;
      // the required check reaches into nested messages.
      RelationCondition.Builder untypedValue = Relation("a", ComparatorType.CT_EQUAL, untyped.BuildPartial());
      Assert.Throws<InvalidOperationException>(() => untypedValue.Build());
      Assert.Throws<InvalidProtocolBufferException>(() => RelationCondition.ParseFrom(untypedValue.BuildPartial().ToByteArray()));

      // This sets a relation type but no Condition bytes, and Condition is required whatever the
      // type says.
      ColumnCondition.Builder bodiless = ColumnCondition.CreateBuilder().SetType(ColumnConditionType.CCT_RELATION);
      Assert.Throws<InvalidOperationException>(() => bodiless.Build());
      Assert.Throws<InvalidProtocolBufferException>(() => ColumnCondition.ParseFrom(bodiless.BuildPartial().ToByteArray()));
    }

    [Fact]
    public void CompositeMergeAppendsSubConditions() {
      ColumnCondition first = Carrying(Relation("a", ComparatorType.CT_EQUAL, Int(1)).Build());
      ColumnCondition second = Carrying(Relation("b", ComparatorType.CT_EQUAL, Int(2)).Build());
      CompositeCondition left = CompositeCondition.CreateBuilder().SetCombinator(LogicalOperator.LO_AND).AddSubConditions(first).Build();
      CompositeCondition right = CompositeCondition.CreateBuilder().SetCombinator(LogicalOperator.LO_OR).AddSubConditions(second).Build();

      // Combinator is a single field, so right's LO_OR replaces LO_AND. The repeated
      // sub-conditions are appended instead, with left's first.
      CompositeCondition merged = left.ToBuilder().MergeFrom(right).Build();

      Assert.Equal(LogicalOperator.LO_OR, merged.Combinator);
      Assert.Equal(new[] { first, second }, merged.SubConditionsList);
    }

    [Fact]
    public void RelationMergeMergesItsValueFieldByField() {
      RelationCondition left = Relation("a", ComparatorType.CT_EQUAL, Int(5)).Build();
      RelationCondition right = Relation("a", ComparatorType.CT_GREATER_THAN, Text("x")).Build();

      // The nested ColumnValue is merged, not replaced. Type and VString come from right while
      // VInt 5 survives from left, so the result holds both an integer and a string.
      RelationCondition merged = left.ToBuilder().MergeFrom(right).Build();

      Assert.Equal(ComparatorType.CT_GREATER_THAN, merged.Comparator);
      Assert.Equal(ColumnType.STRING, merged.ColumnValue.Type);
      Assert.Equal("x", merged.ColumnValue.VString);
      Assert.Equal(5, merged.ColumnValue.VInt);
    }
  }
}
