// Stand-in for the Google.ProtocolBuffers runtime: the coded streams, byte strings and unknown field
// sets that the message classes in src/ read and write, handing each varint, tag, length and value
// to the Google.Protobuf package. Binary input carries no field names, so fieldName is unused here.
using System;
using System.Collections.Generic;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers {
  public interface ICodedInputStream {
    /// <summary>False at the end of the input.</summary>
    bool ReadTag(out uint fieldTag, out string fieldName);
    /// <summary>False, with the number read in unknown, when T has no member of that number.</summary>
    bool ReadEnum<T>(ref T value, out object unknown) where T : struct, Enum;
    bool ReadInt64(ref long value);
    bool ReadString(ref string value);
    bool ReadBool(ref bool value);
    bool ReadDouble(ref double value);
    bool ReadBytes(ref ByteString value);
    void ReadMessage(IBuilder builder, ExtensionRegistry extensionRegistry);
    /// <summary>Reads the message of the tag just read and adds it to list.</summary>
    void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType,
        ExtensionRegistry extensionRegistry) where T : IMessage;
  }

  public interface ICodedOutputStream {
    void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
    void WriteInt64(int fieldNumber, string fieldName, long value);
    void WriteString(int fieldNumber, string fieldName, string value);
    void WriteBool(int fieldNumber, string fieldName, bool value);
    void WriteDouble(int fieldNumber, string fieldName, double value);
    void WriteBytes(int fieldNumber, string fieldName, ByteString value);
    void WriteMessage(int fieldNumber, string fieldName, IMessage value);
    void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessage;
  }

  internal sealed class CodedInputStream : ICodedInputStream {
    internal readonly gp::CodedInputStream Input;

    internal CodedInputStream(gp::CodedInputStream input) {
      Input = input;
    }

    public bool ReadTag(out uint fieldTag, out string fieldName) {
      fieldName = null;
      fieldTag = Input.ReadTag();
      return fieldTag != 0;
    }

    public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, Enum {
      int number = Input.ReadEnum();
      if (!Enum.IsDefined(typeof(T), number)) {
        unknown = number;
        return false;
      }
      unknown = null;
      value = (T) Enum.ToObject(typeof(T), number);
      return true;
    }

    public bool ReadInt64(ref long value) {
      value = Input.ReadInt64();
      return true;
    }

    public bool ReadString(ref string value) {
      value = Input.ReadString();
      return true;
    }

    public bool ReadBool(ref bool value) {
      value = Input.ReadBool();
      return true;
    }

    public bool ReadDouble(ref double value) {
      value = Input.ReadDouble();
      return true;
    }

    public bool ReadBytes(ref ByteString value) {
      value = new ByteString(Input.ReadBytes());
      return true;
    }

    /// <summary>The nested message is read from its own bytes, so that it ends where they do.</summary>
    public void ReadMessage(IBuilder builder, ExtensionRegistry extensionRegistry) {
      // Each nested message gets a new stream over its own bytes, so nesting depth is never
      // counted here, unlike Google.ProtocolBuffers, whose ReadMessage throws once nesting passes
      // its recursion limit.
      builder.MergeFrom(new CodedInputStream(Input.ReadBytes().CreateCodedInput()), extensionRegistry);
    }

    public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType,
        ExtensionRegistry extensionRegistry) where T : IMessage {
      // Only one element is read. Google.ProtocolBuffers instead goes on reading each following
      // element that carries the same tag. In this stub, the caller's next ReadTag comes back here
      // for each of those elements.
      IBuilder builder = messageType.CreateBuilderForType();
      ReadMessage(builder, extensionRegistry);
      list.Add((T) builder.BuildPartial());
    }
  }

  public sealed class CodedOutputStream : ICodedOutputStream {
    internal readonly gp::CodedOutputStream Output;

    internal CodedOutputStream(gp::CodedOutputStream output) {
      Output = output;
    }

    public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue) {
      Output.WriteTag(fieldNumber, gp::WireFormat.WireType.Varint);
      Output.WriteEnum(value);
    }

    public void WriteInt64(int fieldNumber, string fieldName, long value) {
      Output.WriteTag(fieldNumber, gp::WireFormat.WireType.Varint);
      Output.WriteInt64(value);
    }

    public void WriteString(int fieldNumber, string fieldName, string value) {
      Output.WriteTag(fieldNumber, gp::WireFormat.WireType.LengthDelimited);
      Output.WriteString(value);
    }

    public void WriteBool(int fieldNumber, string fieldName, bool value) {
      Output.WriteTag(fieldNumber, gp::WireFormat.WireType.Varint);
      Output.WriteBool(value);
    }

    public void WriteDouble(int fieldNumber, string fieldName, double value) {
      Output.WriteTag(fieldNumber, gp::WireFormat.WireType.Fixed64);
      Output.WriteDouble(value);
    }

    public void WriteBytes(int fieldNumber, string fieldName, ByteString value) {
      Output.WriteTag(fieldNumber, gp::WireFormat.WireType.LengthDelimited);
      Output.WriteBytes(value.Bytes);
    }

    public void WriteMessage(int fieldNumber, string fieldName, IMessage value) {
      Output.WriteTag(fieldNumber, gp::WireFormat.WireType.LengthDelimited);
      Output.WriteLength(value.SerializedSize);
      value.WriteTo(this);
    }

    public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessage {
      foreach (T element in list) {
        WriteMessage(fieldNumber, fieldName, element);
      }
    }

    // Each Compute...Size counts the tag and the value, as the Write... beside it writes them.
    public static int ComputeEnumSize(int fieldNumber, int value) {
      return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeEnumSize(value);
    }

    public static int ComputeInt64Size(int fieldNumber, long value) {
      return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeInt64Size(value);
    }

    public static int ComputeStringSize(int fieldNumber, string value) {
      return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeStringSize(value);
    }

    public static int ComputeBoolSize(int fieldNumber, bool value) {
      return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeBoolSize(value);
    }

    public static int ComputeDoubleSize(int fieldNumber, double value) {
      return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeDoubleSize(value);
    }

    public static int ComputeBytesSize(int fieldNumber, ByteString value) {
      return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeBytesSize(value.Bytes);
    }

    public static int ComputeMessageSize(int fieldNumber, IMessage value) {
      int size = value.SerializedSize;
      return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeLengthSize(size) + size;
    }
  }

  /// <summary>Immutable bytes.</summary>
  public sealed class ByteString {
    private static readonly ByteString empty = new ByteString(gp::ByteString.Empty);
    /// <summary>
    /// Equals and GetHashCode are not overridden in this stub, so two ByteStrings holding the same
    /// bytes are unequal unless they are the same object, unlike Google.ProtocolBuffers, whose
    /// ByteString compares contents.
    /// </summary>
    internal readonly gp::ByteString Bytes;

    internal ByteString(gp::ByteString bytes) {
      Bytes = bytes;
    }

    public static ByteString Empty {
      get { return empty; }
    }

    public static ByteString CopyFrom(byte[] bytes) {
      return new ByteString(gp::ByteString.CopyFrom(bytes));
    }

    public byte[] ToByteArray() {
      return Bytes.ToByteArray();
    }
  }

  /// <summary>Immutable set of fields read that a message has no member for.</summary>
  public sealed class UnknownFieldSet {
    internal static readonly UnknownFieldSet Empty = new UnknownFieldSet(null);
    // Null when the set is empty.
    private readonly gp::UnknownFieldSet fields;

    private UnknownFieldSet(gp::UnknownFieldSet fields) {
      this.fields = fields;
    }

    public static Builder CreateBuilder(UnknownFieldSet original) {
      return new Builder().MergeFrom(original);
    }

    public int SerializedSize {
      get { return fields == null ? 0 : fields.CalculateSize(); }
    }

    public void WriteTo(ICodedOutputStream output) {
      if (fields != null) {
        fields.WriteTo(((CodedOutputStream) output).Output);
      }
    }

    /// <summary>Works on its own copy of the fields, which Build hands to the new set.</summary>
    public sealed class Builder {
      private gp::UnknownFieldSet fields;

      internal Builder() { }

      public Builder MergeVarintField(int number, ulong value) {
        byte[] field = new byte[gp::CodedOutputStream.ComputeTagSize(number) + gp::CodedOutputStream.ComputeUInt64Size(value)];
        gp::CodedOutputStream output = new gp::CodedOutputStream(field);
        output.WriteTag(number, gp::WireFormat.WireType.Varint);
        output.WriteUInt64(value);
        output.Flush();
        gp::CodedInputStream input = new gp::CodedInputStream(field);
        input.ReadTag();
        return MergeFieldFrom(input);
      }

      /// <summary>Reads the field whose tag input has just read.</summary>
      internal Builder MergeFieldFrom(gp::CodedInputStream input) {
        fields = gp::UnknownFieldSet.MergeFieldFrom(fields, input);
        return this;
      }

      /// <summary>
      /// Reads other's fields back from their bytes: a clone of the set would share its fields, and
      /// a later merge into them would change other too.
      /// </summary>
      internal Builder MergeFrom(UnknownFieldSet other) {
        byte[] data = new byte[other.SerializedSize];
        gp::CodedOutputStream output = new gp::CodedOutputStream(data);
        other.WriteTo(new CodedOutputStream(output));
        output.Flush();
        gp::CodedInputStream input = new gp::CodedInputStream(data);
        while (input.ReadTag() != 0) {
          MergeFieldFrom(input);
        }
        return this;
      }

      public UnknownFieldSet Build() {
        return new UnknownFieldSet(fields);
      }
    }
  }
}
