using System;
using System.Reflection;

namespace BranoMex.Everwood
{
	/// <summary>
	/// What the IDEs' about boxes and the welcome form show of Everwood. The version is this
	/// assembly's own.
	/// </summary>
	public class VersionInfo
	{
		public const string EverwoodName = "BranoMex Everwood";
		public const string EverwoodDescription = "BranoMex Everwood: samples, menus and components for your IDE.";

		public static string EverwoodVersion
		{
			get	{ return typeof(VersionInfo).Assembly.GetName().Version.ToString(); }
		}
	}

	/// <summary>
	/// Marks a class of an add-in assembly whose public static Register() IdeServices.Initialize
	/// calls once the menu services exist.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public class EverwoodAddinAttribute : Attribute
	{
	}
}
