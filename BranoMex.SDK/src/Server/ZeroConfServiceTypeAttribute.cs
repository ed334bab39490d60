/*
 * Service-type attribute whose setter normalises any given string into a "_..._tcp." form.
 */
using System;

namespace BranoMex.SDK.Server
{
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public class ZeroConfServiceTypeAttribute : Attribute {

    private string fType;

    public ZeroConfServiceTypeAttribute(string aType) {
      Type = aType;
    }

    public string Type
    {
      get { return fType; }
      set
      {
        // E.g. "foo" becomes "_foo_rosdk._tcp."; a value already ending in "._tcp." gets only the
        // leading underscore; null throws.
        if (!value.StartsWith("_"))
          value = "_" + value;
        if (!value.EndsWith("._tcp."))
        {
          if (!value.EndsWith("_rosdk."))
            value = value + "_rosdk.";
          value = value + "_tcp.";
        }
        fType = value;
      }
    }
  }
}
