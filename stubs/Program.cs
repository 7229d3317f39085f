// Stand-in for the host program: loads a plug-in and prints what it gives for a skin.
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Saitek.Helpers;
using Saitek.Interfaces;

namespace Saitek
{
	static class Program
	{
		static void Main(string[] args)
		{
			string skinID = args.Length > 1 ? args[1] : "";
			Type type = Assembly.LoadFrom(args[0]).GetTypes().First(t => typeof(IProfileDevice).IsAssignableFrom(t));
			ControllerBase device = (ControllerBase)Activator.CreateInstance(type);
			Bitmap image = device.GetImage1(skinID);
			Console.WriteLine("{0}, {1}, {2}", device.GetName(skinID), device.GetBranding(skinID), image?.Size);
			foreach (ProfileView view in ((IProfileDevice)device).Views(skinID))
				Console.WriteLine("{0}, {1}, {2}, {3}", view.ViewFile, view.ResourceNamespace, view.IconResource, view.BackColor.Name);
		}
	}
}
