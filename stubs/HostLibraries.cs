// Stand-in for the libraries that the host program gives its plug-ins, and for its view plug-ins.
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Saitek.Interfaces;

namespace Saitek
{
	public abstract class ControllerBase
	{
		public abstract string GetName(string skinID);
		public virtual Bitmap GetImage1(string skinID)
		{
			return null;
		}
		public abstract Bitmap GetImage2(string skinID);
		public abstract Branding.Brand GetBranding(string skinID);
	}
}

namespace Saitek.Branding
{
	public enum Brand { Saitek }
}

namespace Saitek.Interfaces
{
	public interface IProfileView
	{
		Color BackColor { get; set; }
	}

	public interface IProfileDevice
	{
		ReadOnlyCollection<IProfileView> Views(string skinID);
	}
}

namespace Saitek.Helpers
{
	public class ProfileView : IProfileView
	{
		public string ViewFile, ResourceNamespace, IconResource;
		public Color BackColor { get; set; }
	}

	public static class ViewHelpers
	{
		public static IProfileView GetInitializedView(string viewFile, string resourceNamespace, object settings, string iconResource)
		{
			return new ProfileView { ViewFile = viewFile, ResourceNamespace = resourceNamespace, IconResource = iconResource };
		}
	}

	public class ViewInterface
	{
		public ViewInterface(Assembly assembly, string resourceNamespace)
		{
			IsValidResource = assembly.GetManifestResourceNames().Any(name => name.StartsWith(resourceNamespace + "."));
		}

		public bool IsValidResource { get; private set; }
	}

	public static class GeneralHelpers
	{
		public static Stream OpenAssemblyStream(string resourceName, Assembly assembly)
		{
			return assembly.GetManifestResourceStream(resourceName);
		}
	}
}
