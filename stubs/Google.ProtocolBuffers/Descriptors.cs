// Stand-in for the Google.ProtocolBuffers runtime: the descriptors that name a file's messages, and
// the accessor table through which a message finds its descriptor.
using System.Collections.Generic;

namespace Google.ProtocolBuffers.Descriptors {
  /// <summary>A file of messages in one package.</summary>
  public sealed class FileDescriptor {
    private readonly string package;
    private readonly IList<MessageDescriptor> messageTypes;

    public FileDescriptor(string package, params string[] messageNames) {
      this.package = package;
      List<MessageDescriptor> types = new List<MessageDescriptor>();
      foreach (string name in messageNames) {
        types.Add(new MessageDescriptor(this, name));
      }
      messageTypes = types.AsReadOnly();
    }

    public string Package {
      get { return package; }
    }

    /// <summary>In the order of the names given.</summary>
    public IList<MessageDescriptor> MessageTypes {
      get { return messageTypes; }
    }
  }

  public sealed class MessageDescriptor {
    private readonly FileDescriptor file;
    private readonly string name;

    internal MessageDescriptor(FileDescriptor file, string name) {
      this.file = file;
      this.name = name;
    }

    public string Name {
      get { return name; }
    }

    public string FullName {
      get { return file.Package + "." + name; }
    }
  }
}

namespace Google.ProtocolBuffers.FieldAccess {
  using Google.ProtocolBuffers.Descriptors;

  public sealed class FieldAccessorTable<TMessage, TBuilder> {
    private readonly MessageDescriptor descriptor;

    public FieldAccessorTable(MessageDescriptor descriptor) {
      this.descriptor = descriptor;
    }

    public MessageDescriptor Descriptor {
      get { return descriptor; }
    }
  }
}
