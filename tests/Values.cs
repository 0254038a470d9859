/*
 * Shorthands that build the typed values, columns and conditions the tests put together.
 */
using com.aliyun.cloudservice.ots2;

namespace BackEnd.Tests {
  /// <summary>Builds the small messages that the tests put together.</summary>
  static class Values {
    public static ColumnValue Int(long value) {
      return ColumnValue.CreateBuilder().SetType(ColumnType.INTEGER).SetVInt(value).Build();
    }

    public static ColumnValue Text(string value) {
      return ColumnValue.CreateBuilder().SetType(ColumnType.STRING).SetVString(value).Build();
    }

    public static Column NewColumn(string name, ColumnValue value) {
      return Column.CreateBuilder().SetName(name).SetValue(value).Build();
    }

    /// <summary>
    /// Returns the builder unbuilt, with PassIfMissing set to true, so callers can clear or
    /// override fields before Build.
    /// </summary>
    public static RelationCondition.Builder Relation(string columnName, ComparatorType comparator, ColumnValue value) {
      return RelationCondition.CreateBuilder().SetComparator(comparator).SetColumnName(columnName)
          .SetColumnValue(value).SetPassIfMissing(true);
    }

    /// <summary>
    /// The relation travels as its serialized bytes, tagged CCT_RELATION so readers know to parse
    /// it as a RelationCondition.
    /// </summary>
    public static ColumnCondition Carrying(RelationCondition relation) {
      return ColumnCondition.CreateBuilder().SetType(ColumnConditionType.CCT_RELATION)
          .SetCondition(relation.ToByteString()).Build();
    }
  }
}
