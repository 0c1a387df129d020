// Replacement for bririlin.unity's running application: the host (Unity) is not rebuilt, so the
// start creates the one running app with its screen size, and the host's properties come from the system.
using System.Runtime.InteropServices;
using bririlin.unity.form;

namespace bririlin.unity.ui
{
	public class IApplication
	{
		private static IApplication currentApp_;

		private readonly int width_;

		private readonly int height_;

		internal readonly FormManager formMan_ = new FormManager();

		public IApplication(int width, int height)
		{
			this.width_ = width;
			this.height_ = height;
			IApplication.currentApp_ = this;
		}

		public static IApplication GetCurrentApp()
		{
			return IApplication.currentApp_;
		}

		public static string GetProperty(string key)
		{
			if (key == "Platform")
			{
				return RuntimeInformation.OSDescription;
			}
			return null;
		}

		public int GetWidth()
		{
			return this.width_;
		}

		public int GetHeight()
		{
			return this.height_;
		}

		public bool IsSide()
		{
			return this.width_ > this.height_;
		}
	}
}
