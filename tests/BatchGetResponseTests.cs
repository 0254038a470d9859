/*
 * Serializes a batch-get table response holding two rows, parses it back and checks each row's key
 * and columns in order. It then shows that parsing refuses a response with no table name or with a
 * nameless column. Row makes each row with key id and attributes name and age, where age is id
 * times 10.
 */
using System.Linq;
using com.aliyun.cloudservice.ots2;
using Google.ProtocolBuffers;
using Xunit;
using static BackEnd.Tests.Values;

namespace BackEnd.Tests {
  public class BatchGetResponseTests {
    static RowInBatchGetRowResponse Row(long id, string name) {
      return RowInBatchGetRowResponse.CreateBuilder().AddPrimaryKey(NewColumn("id", Int(id)))
          .AddAttributeColumns(NewColumn("name", Text(name))).AddAttributeColumns(NewColumn("age", Int(id * 10)))
          .Build();
    }

    [Fact]
    public void TableRowsReadBack() {
      TableInBatchGetRowResponse response = TableInBatchGetRowResponse.CreateBuilder().SetTableName("users")
          .AddRows(Row(1, "Ada")).AddRows(Row(2, "Bob")).Build();

      TableInBatchGetRowResponse read = TableInBatchGetRowResponse.ParseFrom(response.ToByteArray());

      Assert.Equal("users", read.TableName);
      Assert.Equal(2, read.RowsCount);
      for (int i = 0; i < 2; i++) {
        RowInBatchGetRowResponse row = read.GetRows(i);
        // The cast binds to i before the addition, so row i should carry key i + 1 as a long. For
        // example, i = 0 expects ("id", 1), which matches the long that VInt returns.
        Assert.Equal(new[] { ("id", (long) i + 1) }, row.PrimaryKeyList.Select(c => (c.Name, c.Value.VInt)));
        Assert.Equal(new[] { "name", "age" }, row.AttributeColumnsList.Select(c => c.Name));
        Assert.Equal(i == 0 ? "Ada" : "Bob", row.GetAttributeColumns(0).Value.VString);
        // Row sets age to id times 10, so the second row, id 2, should hold 20.
        Assert.Equal((i + 1) * 10, row.GetAttributeColumns(1).Value.VInt);
      }
    }

    [Fact]
    public void IncompleteResponsesAreRefused() {
      // BuildPartial skips the required-field check that Build makes, so a nameless response can
      // still be turned into bytes for the parser to refuse.
      TableInBatchGetRowResponse nameless = TableInBatchGetRowResponse.CreateBuilder().AddRows(Row(1, "Ada")).BuildPartial();
      Assert.Throws<InvalidProtocolBufferException>(() => TableInBatchGetRowResponse.ParseFrom(nameless.ToByteArray()));

      Column namelessColumn = Column.CreateBuilder().SetValue(Int(1)).BuildPartial();
      // Each row holds one column with no name, one in the key list and one in the attribute list.
      // The refusal shows the parser checks required fields inside nested rows and columns.
      foreach (RowInBatchGetRowResponse row in new[] {
          RowInBatchGetRowResponse.CreateBuilder().AddPrimaryKey(namelessColumn).BuildPartial(),
          RowInBatchGetRowResponse.CreateBuilder().AddAttributeColumns(namelessColumn).BuildPartial() }) {
        TableInBatchGetRowResponse response = TableInBatchGetRowResponse.CreateBuilder().SetTableName("users").AddRows(row).BuildPartial();
        Assert.Throws<InvalidProtocolBufferException>(() => TableInBatchGetRowResponse.ParseFrom(response.ToByteArray()));
      }
    }
  }
}
