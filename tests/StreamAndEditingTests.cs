/*
 * Covers three behaviours of the library. Length-prefixed messages can be read back one at a time
 * from a shared stream. Built messages stay unchanged whatever their builders or later merges do.
 * Fields or enum numbers that the schema lacks are kept and written back.
 */
using System;
using System.IO;
using System.Linq;
using com.aliyun.cloudservice.ots2;
using Google.ProtocolBuffers;
using Xunit;
using static BackEnd.Tests.Values;

namespace BackEnd.Tests {
  public class StreamAndEditingTests {
    [Fact]
    public void DelimitedMessagesReadOneAfterAnother() {
      MemoryStream stream = new MemoryStream();
      // The 200-character text makes the middle message longer than 127 bytes, so its length
      // prefix takes two varint bytes and the reader must handle a multi-byte prefix.
      RelationCondition[] written = {
        Relation("a", ComparatorType.CT_EQUAL, Int(1)).Build(),
        Relation("b", ComparatorType.CT_LESS_THAN, Text(new string('x', 200))).Build(),
        Relation("c", ComparatorType.CT_GREATER_EQUAL, Int(3)).Build(),
      };
      foreach (RelationCondition relation in written) {
        relation.WriteDelimitedTo(stream);
      }
      // The stream has to be rewound because the writes left its position at the end.
      stream.Position = 0;

      RelationCondition[] read = written.Select(_ => RelationCondition.ParseDelimitedFrom(stream)).ToArray();

      Assert.Equal(written.Select(r => r.ToByteArray()), read.Select(r => r.ToByteArray()));
      Assert.Equal(stream.Length, stream.Position);
      // Once every message is read the stream is at its end, and the test requires another
      // delimited read to throw.
      Assert.Throws<InvalidProtocolBufferException>(() => RelationCondition.ParseDelimitedFrom(stream));
    }

    [Fact]
    public void EditingThroughBuildersLeavesBuiltMessagesAsTheyWere() {
      PutRowRequest original = PutRowRequest.CreateBuilder().SetTableName("users")
          .SetCondition(Condition.CreateBuilder().SetColumnCondition(Carrying(Relation("a", ComparatorType.CT_EQUAL, Int(1)).Build())))
          .AddPrimaryKey(NewColumn("id", Int(1))).Build();
      byte[] before = original.ToByteArray();

      PutRowRequest.Builder builder = original.ToBuilder();
      PutRowRequest renamed = builder.SetTableName("people").AddPrimaryKey(NewColumn("region", Text("eu"))).Build();
      // The builder stays usable after Build. The check below that renamed has no attribute column
      // shows later edits on the builder don't reach a message already built.
      PutRowRequest again = builder.AddAttributeColumns(NewColumn("name", Text("Ada"))).Build();
      // Merging appends renamed's keys, id and region, after original's id, giving id, id, region.
      PutRowRequest merged = PutRowRequest.CreateBuilder(original).MergeFrom(renamed).Build();

      Assert.Equal(before, original.ToByteArray());
      Assert.Equal(("people", 2, 0), (renamed.TableName, renamed.PrimaryKeyCount, renamed.AttributeColumnsCount));
      Assert.Equal(1, again.AttributeColumnsCount);
      Assert.Equal(new[] { "id", "id", "region" }, merged.PrimaryKeyList.Select(c => c.Name));
      Assert.Equal(1, original.PrimaryKeyCount);
      // The lists of a built message, even those of DefaultInstance, are frozen and refuse
      // changes.
      Assert.Throws<NotSupportedException>(() => original.PrimaryKeyList.Add(NewColumn("x", Int(0))));
      Assert.Throws<NotSupportedException>(() => PutRowRequest.DefaultInstance.AttributeColumnsList.Add(NewColumn("x", Int(0))));
      // Merging a message of another type into a builder is refused.
      Assert.Throws<ArgumentException>(() => ColumnValue.CreateBuilder().MergeFrom((IMessage) original));
    }

    [Fact]
    public void UnknownEnumNumbersAndFieldsAreKeptAndWrittenBack() {
      // type = 99, which ColumnType lacks; then field 15 = 1, which ColumnValue lacks.
      byte[] bytes = { 0x08, 0x63, 0x78, 0x01 };

      // BuildPartial is needed because the only type read is unknown, which leaves the required
      // Type unset, and ParseFrom refuses that.
      ColumnValue read = ColumnValue.CreateBuilder().MergeFrom(bytes).BuildPartial();

      Assert.False(read.HasType);
      Assert.Throws<InvalidProtocolBufferException>(() => ColumnValue.ParseFrom(bytes));
      Assert.Equal(bytes, read.ToByteArray());
      // The field set on the builder is written ahead of the kept unknown bytes, which keep their
      // order.
      Assert.Equal(new byte[] { 0x10, 0x05, 0x08, 0x63, 0x78, 0x01 }, read.ToBuilder().SetVInt(5).BuildPartial().ToByteArray());
      // field 15 = 2 more, merged through a builder, leaves the message read as it was.
      Assert.Equal(new byte[] { 0x08, 0x63, 0x78, 0x01, 0x78, 0x02 }, read.ToBuilder().MergeFrom(new byte[] { 0x78, 0x02 }).BuildPartial().ToByteArray());
      Assert.Equal(bytes, read.ToByteArray());

      Column column = Column.CreateBuilder().SetName("c").SetValue(read).BuildPartial();
      // Unknown fields inside a nested column value also survive a parse and re-serialize cycle.
      Assert.Equal(column.ToByteArray(), Column.CreateBuilder().MergeFrom(column.ToByteArray()).BuildPartial().ToByteArray());
    }
  }
}
