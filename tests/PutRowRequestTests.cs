/*
 * Builds a complete put-row request and checks that it survives a byte round trip. The request has
 * table users, a filter of id equal to 1, key id 42 and attributes name and age. The tests also
 * show that every required part is enforced, down to a column name or a filter body, and how
 * MergeFrom combines two requests. Filter wraps a relation in a ColumnCondition inside a
 * Condition. Request returns the builder unbuilt so each test can clear or add parts first.
 */
using System;
using System.Linq;
using com.aliyun.cloudservice.ots2;
using Google.ProtocolBuffers;
using Xunit;
using static BackEnd.Tests.Values;

namespace BackEnd.Tests {
  public class PutRowRequestTests {
    static Condition Filter(string columnName) {
      return Condition.CreateBuilder().SetColumnCondition(Carrying(Relation(columnName, ComparatorType.CT_EQUAL, Int(1)).Build())).Build();
    }

    static PutRowRequest.Builder Request() {
      return PutRowRequest.CreateBuilder().SetTableName("users").SetCondition(Filter("id"))
          .AddPrimaryKey(NewColumn("id", Int(42)))
          .AddAttributeColumns(NewColumn("name", Text("Ada")))
          .AddAttributeColumns(NewColumn("age", Int(36)));
    }

    [Fact]
    public void PutRowRequestReadsBack() {
      PutRowRequest read = PutRowRequest.ParseFrom(Request().Build().ToByteArray());

      Assert.Equal("users", read.TableName);
      RelationCondition filter = RelationCondition.ParseFrom(read.Condition.ColumnCondition.Condition);
      Assert.Equal(ColumnConditionType.CCT_RELATION, read.Condition.ColumnCondition.Type);
      // PassIfMissing reads true because Relation sets it by default.
      Assert.Equal(("id", ComparatorType.CT_EQUAL, 1L, true), (filter.ColumnName, filter.Comparator, filter.ColumnValue.VInt, filter.PassIfMissing));
      Assert.Equal(new[] { ("id", 42L) }, read.PrimaryKeyList.Select(c => (c.Name, c.Value.VInt)));
      Assert.Equal(new[] { "name", "age" }, read.AttributeColumnsList.Select(c => c.Name));
      Assert.Equal("Ada", read.GetAttributeColumns(0).Value.VString);
      Assert.Equal(36, read.GetAttributeColumns(1).Value.VInt);
    }

    [Fact]
    public void IncompleteRequestsAreRefused() {
      PutRowRequest.Builder withoutCondition = Request().ClearCondition();
      Assert.Throws<InvalidOperationException>(() => withoutCondition.Build());
      Assert.Throws<InvalidProtocolBufferException>(() => PutRowRequest.ParseFrom(withoutCondition.BuildPartial().ToByteArray()));

      // Build refuses a column without a name, so BuildPartial is needed to place one in a
      // request.
      Column nameless = Column.CreateBuilder().SetValue(Int(1)).BuildPartial();
      Assert.Throws<InvalidOperationException>(() => Column.CreateBuilder().SetValue(Int(1)).Build());
      // The nameless column is tried in both the key list and the attribute list, and each request
      // is checked by Build and by the parser.
      foreach (PutRowRequest.Builder builder in new[] { Request().AddPrimaryKey(nameless), Request().AddAttributeColumns(nameless) }) {
        Assert.Throws<InvalidOperationException>(() => builder.Build());
        Assert.Throws<InvalidProtocolBufferException>(() => PutRowRequest.ParseFrom(builder.BuildPartial().ToByteArray()));
      }

      ColumnCondition bodiless = ColumnCondition.CreateBuilder().SetType(ColumnConditionType.CCT_RELATION).BuildPartial();
      PutRowRequest.Builder incompleteFilter = Request().SetCondition(Condition.CreateBuilder().SetColumnCondition(bodiless).BuildPartial());
      // Only the parse is asserted here, with the bodiless ColumnCondition sitting two levels
      // down, under Condition.
      Assert.Throws<InvalidProtocolBufferException>(() => PutRowRequest.ParseFrom(incompleteFilter.BuildPartial().ToByteArray()));
    }

    [Fact]
    public void MergeMergesConditionsAndAppendsColumns() {
      PutRowRequest first = Request().Build();
      // Condition.CreateBuilder().Build() succeeds with no column condition, so the empty
      // Condition that second carries is valid.
      PutRowRequest second = PutRowRequest.CreateBuilder().SetTableName("people").SetCondition(Condition.CreateBuilder().Build())
          .AddPrimaryKey(NewColumn("region", Text("eu")))
          .AddAttributeColumns(NewColumn("city", Text("Oslo")))
          .Build();

      // Second's table name overwrites first's, and the empty condition merges into first's
      // without removing its filter. Key and attribute columns are appended in order.
      PutRowRequest merged = PutRowRequest.CreateBuilder(first).MergeFrom(second).Build();

      Assert.Equal("people", merged.TableName);
      Assert.Equal(first.Condition.ColumnCondition.Condition.ToByteArray(), merged.Condition.ColumnCondition.Condition.ToByteArray());
      Assert.Equal(new[] { "id", "region" }, merged.PrimaryKeyList.Select(c => c.Name));
      Assert.Equal(new[] { "name", "age", "city" }, merged.AttributeColumnsList.Select(c => c.Name));

      // The filter's Condition is a bytes field, so merging a new one replaces the carried
      // relation outright, and id becomes age. BuildPartial lets the merged-in request leave out
      // the table name and columns.
      PutRowRequest refiltered = merged.ToBuilder().MergeFrom(PutRowRequest.CreateBuilder().SetCondition(Filter("age")).BuildPartial()).Build();
      Assert.Equal("age", RelationCondition.ParseFrom(refiltered.Condition.ColumnCondition.Condition).ColumnName);
    }
  }
}
