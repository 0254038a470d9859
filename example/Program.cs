// Builds a put-row request, writes it to bytes, reads those bytes back and prints what it read.
using System;
using com.aliyun.cloudservice.ots2;

class Program {
  /// <summary>
  /// Used by every column below: a name plus an already built ColumnValue.
  /// </summary>
  static Column NewColumn(string name, ColumnValue value) {
    return Column.CreateBuilder().SetName(name).SetValue(value).Build();
  }

  static void Main() {
    // Built on its own because the request carries it as bytes, not as a nested message.
    RelationCondition filter = RelationCondition.CreateBuilder()
        .SetComparator(ComparatorType.CT_GREATER_THAN)
        .SetColumnName("age")
        .SetColumnValue(ColumnValue.CreateBuilder().SetType(ColumnType.INTEGER).SetVInt(18))
        .SetPassIfMissing(false)
        .Build();
    // filter.ToByteString() stores the serialized filter in a ColumnCondition of type
    // CCT_RELATION, which goes inside the request's Condition.
    PutRowRequest request = PutRowRequest.CreateBuilder()
        .SetTableName("users")
        .SetCondition(Condition.CreateBuilder().SetColumnCondition(ColumnCondition.CreateBuilder()
            .SetType(ColumnConditionType.CCT_RELATION).SetCondition(filter.ToByteString()).Build()))
        .AddPrimaryKey(NewColumn("id", ColumnValue.CreateBuilder().SetType(ColumnType.INTEGER).SetVInt(42).Build()))
        .AddAttributeColumns(NewColumn("name", ColumnValue.CreateBuilder().SetType(ColumnType.STRING).SetVString("Ada").Build()))
        .AddAttributeColumns(NewColumn("age", ColumnValue.CreateBuilder().SetType(ColumnType.INTEGER).SetVInt(36).Build()))
        .Build();

    byte[] bytes = request.ToByteArray();
    // Parses the request back; the filter inside it is still bytes.
    PutRowRequest read = PutRowRequest.ParseFrom(bytes);
    // A second parse turns those bytes back into a RelationCondition with age, the comparator, 18
    // and false.
    RelationCondition readFilter = RelationCondition.ParseFrom(read.Condition.ColumnCondition.Condition);

    Console.WriteLine("{0} bytes read back: table {1}", bytes.Length, read.TableName);
    Console.WriteLine("condition: {0} {1} {2} {3} (pass if missing: {4})", read.Condition.ColumnCondition.Type,
        readFilter.ColumnName, readFilter.Comparator, readFilter.ColumnValue.VInt, readFilter.PassIfMissing);
    foreach (Column column in read.PrimaryKeyList) {
      Console.WriteLine("primary key: {0} = {1}", column.Name, column.Value.VInt);
    }
    foreach (Column column in read.AttributeColumnsList) {
      // STRING columns print VString and all others print VInt, so this prints Ada and then 36.
      object value = column.Value.Type == ColumnType.STRING ? (object) column.Value.VString : column.Value.VInt;
      Console.WriteLine("attribute: {0} = {1} ({2})", column.Name, value, column.Value.Type);
    }
  }
}
