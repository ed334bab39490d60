using System;

namespace BranoMex.Everwood
{
	public delegate void ProjectOpenedHandler(string aFileName);

	/// <summary>
	/// IDE happenings the add-ins report, for any part of Everwood to hear.
	/// </summary>
	public class Notifications
	{
		public static event ProjectOpenedHandler ProjectOpened;

		public static void OnProjectOpened(string aFileName)
		{
			if (ProjectOpened != null)
				ProjectOpened(aFileName);
		}
	}
}
