/*
 * Supplies the three usual exception constructors, each forwarding its message and cause unchanged
 * to the base class.
 */
namespace IronPdf.Extensions {
  using System;

  class ExtendedException : jydbcd {
    public ExtendedException() {
    }

    public ExtendedException(string message) : base(message) {
    }

    public ExtendedException(string message, Exception cause) : base(message, cause) {
    }
  }
}
