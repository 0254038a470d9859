/*
 * Builds, once, the file descriptor for the message types in this namespace, and from it one
 * message descriptor and one field accessor table per type. The static constructor creates the
 * file descriptor from the namespace and the list of message names. It then reads each message
 * descriptor by its position in MessageTypes and wraps it in an accessor table for that message
 * and its builder. The message classes reach these through their Descriptor and
 * InternalFieldAccessors properties, and their static constructors read Descriptor first so that
 * this setup has already run.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.aliyun.cloudservice.ots2 {
  /// <summary>
  /// The file descriptor of the messages in this namespace, with each message's descriptor and
  /// accessor table. The messages read them from their static constructors.
  /// </summary>
  public static class OtsProtocol2 {
    #region Static variables
    /// <summary>
    /// Filled only by the static constructor below; internal so the message classes in this
    /// assembly can return them from Descriptor and InternalFieldAccessors.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_aliyun_cloudservice_ots2_ColumnValue__Descriptor;
    /// <summary>
    /// Each accessor table is paired with the descriptor just above it and is built from that
    /// descriptor, so the descriptor must be set first.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.ColumnValue, global::com.aliyun.cloudservice.ots2.ColumnValue.Builder> internal__static_com_aliyun_cloudservice_ots2_ColumnValue__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_aliyun_cloudservice_ots2_Column__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.Column, global::com.aliyun.cloudservice.ots2.Column.Builder> internal__static_com_aliyun_cloudservice_ots2_Column__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_aliyun_cloudservice_ots2_RelationCondition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.RelationCondition, global::com.aliyun.cloudservice.ots2.RelationCondition.Builder> internal__static_com_aliyun_cloudservice_ots2_RelationCondition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_aliyun_cloudservice_ots2_CompositeCondition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.CompositeCondition, global::com.aliyun.cloudservice.ots2.CompositeCondition.Builder> internal__static_com_aliyun_cloudservice_ots2_CompositeCondition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_aliyun_cloudservice_ots2_ColumnCondition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.ColumnCondition, global::com.aliyun.cloudservice.ots2.ColumnCondition.Builder> internal__static_com_aliyun_cloudservice_ots2_ColumnCondition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_aliyun_cloudservice_ots2_Condition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.Condition, global::com.aliyun.cloudservice.ots2.Condition.Builder> internal__static_com_aliyun_cloudservice_ots2_Condition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_aliyun_cloudservice_ots2_PutRowRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.PutRowRequest, global::com.aliyun.cloudservice.ots2.PutRowRequest.Builder> internal__static_com_aliyun_cloudservice_ots2_PutRowRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_aliyun_cloudservice_ots2_RowInBatchGetRowResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse, global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse.Builder> internal__static_com_aliyun_cloudservice_ots2_RowInBatchGetRowResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_aliyun_cloudservice_ots2_TableInBatchGetRowResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.TableInBatchGetRowResponse, global::com.aliyun.cloudservice.ots2.TableInBatchGetRowResponse.Builder> internal__static_com_aliyun_cloudservice_ots2_TableInBatchGetRowResponse__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The first read of this property runs the static constructor before any value is returned.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once in the static constructor and not changed afterwards.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    static OtsProtocol2() {
      // The position of each name in this list is the index used with MessageTypes below;
      // "Condition" is sixth and is read as MessageTypes[5]. Reordering the names without changing
      // the indices would pair a class with another message's descriptor.
      descriptor = new pbd::FileDescriptor("com.aliyun.cloudservice.ots2",
          "ColumnValue", "Column", "RelationCondition", "CompositeCondition", "ColumnCondition", "Condition", "PutRowRequest", "RowInBatchGetRowResponse", "TableInBatchGetRowResponse");
      // Inside the static constructor, Descriptor returns the field assigned just above, so it is
      // already set here.
      internal__static_com_aliyun_cloudservice_ots2_ColumnValue__Descriptor = Descriptor.MessageTypes[0];
      // Each table is built right after its descriptor is read, since it needs that descriptor.
      internal__static_com_aliyun_cloudservice_ots2_ColumnValue__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.ColumnValue, global::com.aliyun.cloudservice.ots2.ColumnValue.Builder>(internal__static_com_aliyun_cloudservice_ots2_ColumnValue__Descriptor);
      internal__static_com_aliyun_cloudservice_ots2_Column__Descriptor = Descriptor.MessageTypes[1];
      internal__static_com_aliyun_cloudservice_ots2_Column__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.Column, global::com.aliyun.cloudservice.ots2.Column.Builder>(internal__static_com_aliyun_cloudservice_ots2_Column__Descriptor);
      internal__static_com_aliyun_cloudservice_ots2_RelationCondition__Descriptor = Descriptor.MessageTypes[2];
      internal__static_com_aliyun_cloudservice_ots2_RelationCondition__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.RelationCondition, global::com.aliyun.cloudservice.ots2.RelationCondition.Builder>(internal__static_com_aliyun_cloudservice_ots2_RelationCondition__Descriptor);
      internal__static_com_aliyun_cloudservice_ots2_CompositeCondition__Descriptor = Descriptor.MessageTypes[3];
      internal__static_com_aliyun_cloudservice_ots2_CompositeCondition__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.CompositeCondition, global::com.aliyun.cloudservice.ots2.CompositeCondition.Builder>(internal__static_com_aliyun_cloudservice_ots2_CompositeCondition__Descriptor);
      internal__static_com_aliyun_cloudservice_ots2_ColumnCondition__Descriptor = Descriptor.MessageTypes[4];
      internal__static_com_aliyun_cloudservice_ots2_ColumnCondition__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.ColumnCondition, global::com.aliyun.cloudservice.ots2.ColumnCondition.Builder>(internal__static_com_aliyun_cloudservice_ots2_ColumnCondition__Descriptor);
      internal__static_com_aliyun_cloudservice_ots2_Condition__Descriptor = Descriptor.MessageTypes[5];
      internal__static_com_aliyun_cloudservice_ots2_Condition__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.Condition, global::com.aliyun.cloudservice.ots2.Condition.Builder>(internal__static_com_aliyun_cloudservice_ots2_Condition__Descriptor);
      internal__static_com_aliyun_cloudservice_ots2_PutRowRequest__Descriptor = Descriptor.MessageTypes[6];
      internal__static_com_aliyun_cloudservice_ots2_PutRowRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.PutRowRequest, global::com.aliyun.cloudservice.ots2.PutRowRequest.Builder>(internal__static_com_aliyun_cloudservice_ots2_PutRowRequest__Descriptor);
      // Entries 7 and 8 take the last two names in the list, so all nine names have a descriptor.
      internal__static_com_aliyun_cloudservice_ots2_RowInBatchGetRowResponse__Descriptor = Descriptor.MessageTypes[7];
      internal__static_com_aliyun_cloudservice_ots2_RowInBatchGetRowResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse, global::com.aliyun.cloudservice.ots2.RowInBatchGetRowResponse.Builder>(internal__static_com_aliyun_cloudservice_ots2_RowInBatchGetRowResponse__Descriptor);
      internal__static_com_aliyun_cloudservice_ots2_TableInBatchGetRowResponse__Descriptor = Descriptor.MessageTypes[8];
      // The last assignment; only after it are all eighteen static fields set.
      internal__static_com_aliyun_cloudservice_ots2_TableInBatchGetRowResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::com.aliyun.cloudservice.ots2.TableInBatchGetRowResponse, global::com.aliyun.cloudservice.ots2.TableInBatchGetRowResponse.Builder>(internal__static_com_aliyun_cloudservice_ots2_TableInBatchGetRowResponse__Descriptor);
    }
    #endregion
  }
}
