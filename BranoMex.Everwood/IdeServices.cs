using System;
using System.Reflection;

namespace BranoMex.Everwood
{
	/// <summary>
	/// What Everwood needs of the IDE it runs in. Each IDE's add-in makes one and sets it as
	/// GlobalIdeServices; Initialize then makes the menu services and registers the add-in's
	/// [EverwoodAddin] classes.
	/// </summary>
	public abstract class IdeServices
	{
		static IdeServices fGlobalIdeServices;
		IMenuServices fMenuServices;

		protected IdeServices()
		{
		}

		public static IdeServices GlobalIdeServices
		{
			get	{ return fGlobalIdeServices; }
			set	{ fGlobalIdeServices = value; }
		}

		/// <summary>
		/// Makes the menu services, then calls the static Register() of each [EverwoodAddin] class
		/// in the assembly of this IdeServices, so an add-in only hooks into the IDE it was built for.
		/// </summary>
		public void Initialize()
		{
			fMenuServices = CreateMenuServices();

			foreach (Type lType in GetType().Assembly.GetTypes())
			{
				if (lType.GetCustomAttributes(typeof(EverwoodAddinAttribute), false).Length == 0)
					continue;
				MethodInfo lRegister = lType.GetMethod("Register", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
				if (lRegister != null)
					lRegister.Invoke(null, null);
			}
		}

		protected abstract IMenuServices CreateMenuServices();

		public IMenuServices MenuServices
		{
			get	{ return fMenuServices; }
		}

		public abstract string IdeName { get; }
		public abstract string IdeNameEx { get; }
		public abstract int IdeVersion { get; }
		public abstract string Language { get; }
		public abstract bool SupportsDelphiWin32 { get; }
		public abstract bool SupportsDotNet { get; }
		public abstract bool SupportsChrome { get; }

		public abstract bool OpenSolutionFromFolder(string aFolderName);
		public abstract void ShowStartupMessage(string aMessage);
	}

	public interface IPaletteServices
	{
		void InstallAssemblyIntoPalette(Assembly aAssembly, string aTabName);
		void InstallComponentIntoPalette(Type aComponent, string aTabName);
	}

	public interface IProject
	{
	}

	public interface ISourceFile
	{
	}
}
