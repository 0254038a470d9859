// Stand-in for the Google.ProtocolBuffers runtime: the message and builder base classes that the
// message classes in src/ derive from, written from their calls. The wire work is handed to the
// Google.Protobuf package through the coded streams in CodedStreams.cs.
using System;
using System.Collections.Generic;
using System.IO;
using Google.ProtocolBuffers.Descriptors;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers {
  /// <summary>A message that can be written to a coded stream.</summary>
  public interface IMessage {
    MessageDescriptor DescriptorForType { get; }
    int SerializedSize { get; }
    void WriteTo(ICodedOutputStream output);
    IBuilder CreateBuilderForType();
  }

  /// <summary>A builder that a coded stream can read a nested message into.</summary>
  public interface IBuilder {
    IBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);
    IMessage BuildPartial();
  }

  /// <summary>This runtime knows no extensions; the registry is only handed on.</summary>
  public sealed class ExtensionRegistry {
    private static readonly ExtensionRegistry empty = new ExtensionRegistry();
    private ExtensionRegistry() { }
    public static ExtensionRegistry Empty {
      get { return empty; }
    }
  }

  /// <summary>Thrown for input that is not a well-formed, complete message.</summary>
  public sealed class InvalidProtocolBufferException : IOException {
    internal InvalidProtocolBufferException(string message) : base(message) { }

    public static InvalidProtocolBufferException InvalidTag() {
      return new InvalidProtocolBufferException("The input holds a field tag of zero.");
    }
  }

  public static class WireFormat {
    public static bool IsEndGroupTag(uint tag) {
      return gp::WireFormat.GetTagWireType(tag) == gp::WireFormat.WireType.EndGroup;
    }
  }

  public static class ThrowHelper {
    public static void ThrowIfNull(object value, string name) {
      if (value == null) throw new ArgumentNullException(name);
    }
  }

  public abstract class GeneratedMessage<TMessage, TBuilder> : IMessage
      where TMessage : GeneratedMessage<TMessage, TBuilder>
      where TBuilder : GeneratedBuilder<TMessage, TBuilder> {
    private UnknownFieldSet unknownFields = UnknownFieldSet.Empty;

    public abstract TMessage DefaultInstanceForType { get; }
    protected abstract TMessage ThisMessage { get; }
    protected abstract FieldAccess.FieldAccessorTable<TMessage, TBuilder> InternalFieldAccessors { get; }
    public abstract bool IsInitialized { get; }
    public abstract int SerializedSize { get; }
    public abstract void WriteTo(ICodedOutputStream output);
    public abstract TBuilder ToBuilder();
    public abstract TBuilder CreateBuilderForType();

    public MessageDescriptor DescriptorForType {
      get { return InternalFieldAccessors.Descriptor; }
    }

    /// <summary>Fields read that this message has no member for; they are written back as read.</summary>
    public UnknownFieldSet UnknownFields {
      get { return unknownFields; }
      internal set { unknownFields = value; }
    }

    IBuilder IMessage.CreateBuilderForType() {
      return CreateBuilderForType();
    }

    public byte[] ToByteArray() {
      byte[] data = new byte[SerializedSize];
      gp::CodedOutputStream output = new gp::CodedOutputStream(data);
      WriteTo(new CodedOutputStream(output));
      output.Flush();
      return data;
    }

    /// <summary>Wraps the array that ToByteArray has just made, which nothing else holds.</summary>
    public ByteString ToByteString() {
      return new ByteString(gp::UnsafeByteOperations.UnsafeWrap(ToByteArray()));
    }

    /// <summary>Writes the size as a varint, then the message: what ParseDelimitedFrom reads.</summary>
    public void WriteDelimitedTo(Stream output) {
      gp::CodedOutputStream coded = new gp::CodedOutputStream(output, true);
      coded.WriteLength(SerializedSize);
      WriteTo(new CodedOutputStream(coded));
      coded.Flush();
    }
  }

  public abstract class GeneratedBuilder<TMessage, TBuilder> : IBuilder
      where TMessage : GeneratedMessage<TMessage, TBuilder>
      where TBuilder : GeneratedBuilder<TMessage, TBuilder> {
    protected abstract TBuilder ThisBuilder { get; }
    protected abstract TMessage MessageBeingBuilt { get; }
    public abstract bool IsInitialized { get; }
    public abstract MessageDescriptor DescriptorForType { get; }
    public abstract TMessage DefaultInstanceForType { get; }
    public abstract TBuilder Clear();
    public abstract TBuilder Clone();
    public abstract TMessage BuildPartial();
    public abstract TBuilder MergeFrom(TMessage other);
    public abstract TBuilder MergeFrom(ICodedInputStream input);
    public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

    /// <summary>Reached only for a message of another class, which can't be merged.</summary>
    public virtual TBuilder MergeFrom(IMessage other) {
      throw new ArgumentException(other.DescriptorForType.FullName + " can't be merged into " + DescriptorForType.FullName + ".", "other");
    }

    public TBuilder MergeFrom(ByteString data) {
      return MergeFrom(data, ExtensionRegistry.Empty);
    }
    public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry) {
      return MergeFrom(data.Bytes.CreateCodedInput(), extensionRegistry);
    }
    public TBuilder MergeFrom(byte[] data) {
      return MergeFrom(data, ExtensionRegistry.Empty);
    }
    public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry) {
      return MergeFrom(new gp::CodedInputStream(data), extensionRegistry);
    }
    public TBuilder MergeFrom(Stream input) {
      return MergeFrom(input, ExtensionRegistry.Empty);
    }
    public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry) {
      return MergeFrom(new gp::CodedInputStream(input, true), extensionRegistry);
    }

    /// <summary>Bytes that the wire format can't read, truncated ones among them, are a parse error.</summary>
    private TBuilder MergeFrom(gp::CodedInputStream input, ExtensionRegistry extensionRegistry) {
      try {
        return MergeFrom(new CodedInputStream(input), extensionRegistry);
      } catch (gp::InvalidProtocolBufferException e) {
        throw new InvalidProtocolBufferException(e.Message);
      }
    }

    public TBuilder MergeDelimitedFrom(Stream input) {
      return MergeDelimitedFrom(input, ExtensionRegistry.Empty);
    }
    /// <summary>
    /// Reads one size prefix and that many bytes, and no more, so that the next message on the
    /// stream stays there. At the end of the stream nothing is merged.
    /// </summary>
    public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry) {
      int b = input.ReadByte();
      if (b < 0) return ThisBuilder;
      List<byte> prefix = new List<byte> { (byte) b };
      while ((b & 0x80) != 0 && (b = input.ReadByte()) >= 0) {
        prefix.Add((byte) b);
      }
      byte[] data = new byte[new gp::CodedInputStream(prefix.ToArray()).ReadLength()];
      input.ReadExactly(data);
      return MergeFrom(data, extensionRegistry);
    }

    public TMessage Build() {
      if (!IsInitialized) {
        throw new InvalidOperationException(DescriptorForType.FullName + " is missing required fields.");
      }
      return BuildPartial();
    }

    /// <summary>As Build, but an incomplete message is a parse error.</summary>
    public TMessage BuildParsed() {
      if (!IsInitialized) {
        throw new InvalidProtocolBufferException(DescriptorForType.FullName + " read is missing required fields.");
      }
      return BuildPartial();
    }

    public UnknownFieldSet UnknownFields {
      get { return MessageBeingBuilt.UnknownFields; }
      set { MessageBeingBuilt.UnknownFields = value; }
    }

    public TBuilder MergeUnknownFields(UnknownFieldSet unknownFields) {
      if (unknownFields.SerializedSize != 0) {
        UnknownFields = UnknownFieldSet.CreateBuilder(UnknownFields).MergeFrom(unknownFields).Build();
      }
      return ThisBuilder;
    }

    /// <summary>Keeps the field whose tag was just read, value and all, in unknownFields.</summary>
    protected void ParseUnknownField(ICodedInputStream input, UnknownFieldSet.Builder unknownFields,
        ExtensionRegistry extensionRegistry, uint tag, string fieldName) {
      unknownFields.MergeFieldFrom(((CodedInputStream) input).Input);
    }

    IBuilder IBuilder.MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry) {
      return MergeFrom(input, extensionRegistry);
    }

    IMessage IBuilder.BuildPartial() {
      return BuildPartial();
    }
  }
}
