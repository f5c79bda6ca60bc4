/*
 * Declares a repeatable assembly-level attribute whose single string argument is accepted and
 * discarded.
 */
namespace vc.cppcli.attributes.g {
  using System;
  [global::System.AttributeUsage(global::System.AttributeTargets.Assembly,AllowMultiple=true)]
  class CppInlineNamespaceAttribute : global::System.Attribute {
    public CppInlineNamespaceAttribute(string A_0) { }
  }
}
