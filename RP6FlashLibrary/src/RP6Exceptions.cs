/*
 * Errors raised while flashing. Each subclass only forwards its message to the shared protected
 * base constructor.
 */
using System;

namespace RP6FlashLibrary {
  public class RP6Exception : Exception {
    public string ErrorMessage { get; private set; }

    /// <summary>
    /// base() gets no message, so Exception.Message keeps the default text and the given message is
    /// only readable through ErrorMessage.
    /// </summary>
    protected RP6Exception(string message) : base() {
      ErrorMessage = message;
    }
  }

  public class RP6WrongBootStringException : RP6Exception {
    public RP6WrongBootStringException(string message) : base(message) {}
  }

  public class RP6WrongFileFormatException : RP6Exception {
    public RP6WrongFileFormatException(string message) : base(message) { }
  }

  public class RP6ChecksumException : RP6Exception {
    public RP6ChecksumException(string message) : base(message) { }
  }

  public class RP6CommunicationException : RP6Exception {
    public RP6CommunicationException(string message) : base(message) { }
  }

  public class RP6BaudrateChangeFailException : RP6Exception {
    public RP6BaudrateChangeFailException(string message) : base(message) { }
  }
}
