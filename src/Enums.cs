namespace com.aliyun.cloudservice.ots2 {
  #region Enums
  /// <summary>
  /// The kind of a ColumnValue: the two bounds that sort before and after every value, then one
  /// kind for each value field.
  /// </summary>
  public enum ColumnType {
    INF_MIN = 0,
    INF_MAX = 1,
    INTEGER = 2,
    STRING = 3,
    BOOLEAN = 4,
    DOUBLE = 5,
    BINARY = 6,
  }

  /// <summary>How a CompositeCondition joins its sub-conditions.</summary>
  public enum LogicalOperator {
    LO_NOT = 1,
    LO_AND = 2,
    LO_OR = 3,
  }

  /// <summary>Which condition message the bytes of a ColumnCondition hold.</summary>
  public enum ColumnConditionType {
    CCT_RELATION = 1,
    CCT_COMPOSITE = 2,
  }

  /// <summary>How a RelationCondition compares its column with its value.</summary>
  public enum ComparatorType {
    CT_EQUAL = 1,
    CT_NOT_EQUAL = 2,
    CT_GREATER_THAN = 3,
    CT_GREATER_EQUAL = 4,
    CT_LESS_THAN = 5,
    CT_LESS_EQUAL = 6,
  }
  #endregion
}
