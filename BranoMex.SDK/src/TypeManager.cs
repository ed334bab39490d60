using System;
using System.Collections.Generic;
using System.Reflection;

namespace BranoMex.SDK
{
  /// <summary>
  /// Creates instances of a remotable type; the generated *_Activator classes override it, and a
  /// type names its activator through [Remotable(ActivatorClass = ...)].
  /// </summary>
  public abstract class TypeActivator
  {
    protected TypeActivator()
    {
    }

    public abstract object CreateInstance();
  }

  /// <summary>
  /// Finds the types that messages name on the wire. Messages carry the short type name only
  /// (Type.Name), so the lookup is by that name over the loaded assemblies: remotable types,
  /// complex types and exceptions. A remotable type wins over another type of the same name.
  /// </summary>
  public static class TypeManager
  {
    private static readonly object fLock = new object();
    private static readonly Dictionary<string, Type> fTypes = new Dictionary<string, Type>();
    private static readonly HashSet<Assembly> fScanned = new HashSet<Assembly>();

    public static Type FindType(string aName)
    {
      if (String.IsNullOrEmpty(aName))
        return null;
      lock (fLock)
      {
        Type lType;
        if (fTypes.TryGetValue(aName, out lType))
          return lType;
        // Assemblies loaded since the last look-up are scanned, then the name is looked up again.
        ScanAssemblies();
        fTypes.TryGetValue(aName, out lType);
        return lType;
      }
    }

    /// <summary>
    /// Creates an instance through the activator the type names, else through its default
    /// constructor. An unknown name throws.
    /// </summary>
    public static object CreateInstanceOfType(string aName)
    {
      Type lType = FindType(aName);
      if (lType == null)
        throw new Exception(String.Format("Unknown type '{0}'.", aName));
      object[] lAttributes = lType.GetCustomAttributes(typeof(RemotableAttribute), true);
      if (lAttributes.Length > 0)
      {
        Type lActivatorClass = ((RemotableAttribute)lAttributes[0]).ActivatorClass;
        if (lActivatorClass != null)
          return ((TypeActivator)Activator.CreateInstance(lActivatorClass)).CreateInstance();
      }
      return Activator.CreateInstance(lType);
    }

    private static void ScanAssemblies()
    {
      foreach (Type lType in TypesOfNewAssemblies(fScanned))
      {
        if (lType.IsGenericTypeDefinition)
          continue;
        bool lRemotable;
        try
        {
          lRemotable = lType.IsDefined(typeof(RemotableAttribute), true);
          if (!lRemotable && !lType.IsSubclassOf(typeof(Types.ComplexType)) && !typeof(Exception).IsAssignableFrom(lType))
            continue;
        }
        catch (Exception)
        {
          // A type whose attributes or base types cannot be loaded is not one a message names.
          continue;
        }
        Type lKnown;
        if (!fTypes.TryGetValue(lType.Name, out lKnown) || (lRemotable && !lKnown.IsDefined(typeof(RemotableAttribute), true)))
          fTypes[lType.Name] = lType;
      }
    }

    /// <summary>
    /// The types of the loaded assemblies not in aScanned yet, each assembly added to aScanned as
    /// it is reached (lazily, while the caller walks the result). Dynamic assemblies are skipped;
    /// of an assembly that fails to load in part, the types that did load.
    /// </summary>
    internal static IEnumerable<Type> TypesOfNewAssemblies(HashSet<Assembly> aScanned)
    {
      foreach (Assembly lAssembly in AppDomain.CurrentDomain.GetAssemblies())
      {
        if (!aScanned.Add(lAssembly) || lAssembly.IsDynamic)
          continue;
        Type[] lTypes;
        try
        {
          lTypes = lAssembly.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
          lTypes = e.Types;
        }
        foreach (Type lType in lTypes)
        {
          if (lType != null)
            yield return lType;
        }
      }
    }
  }
}
