// Stand-in for DMSoft.SkinCrafter, a commercial skinning engine (a renderer that draws
// skins over the program's windows) that cannot be had here. It has only the members the
// program calls, with the same parameter types; it draws nothing, checks no licence key and
// loads no skin file, so every window keeps the plain look of the platform.
using System;

namespace DMSoft
{
	/// <summary>
	/// Skinning engine stand-in: every call is accepted and does nothing.
	/// </summary>
	public class SkinCrafter
	{
		public SkinCrafter()
		{
		}

		/// <summary>
		/// Starts the engine for the process.
		/// </summary>
		public static void Init()
		{
		}

		/// <summary>
		/// Stops the engine for the process.
		/// </summary>
		public static void Terminate()
		{
		}

		public void InitLicenKeys(string licenseId, string userName, string company, string email, string key)
		{
		}

		public void InitDecoration(bool applyToAll)
		{
		}

		public void DeInitDecoration()
		{
		}

		public void LoadSkinFromFile(string fileName)
		{
		}

		public void AddSkinFromFile(string fileName, int skinId)
		{
		}

		public void ApplySkin()
		{
		}

		public void IncludeWnd(int hWnd, bool includeChildren)
		{
		}

		public void ExcludeWnd(int hWnd, bool excludeChildren)
		{
		}

		public void SetCustomSkinWnd(int hWnd, string customName, bool redraw)
		{
		}

		public void DecorateAs(int hWnd, int decorationType)
		{
		}

		public void ApplyAddedSkin(int hWnd, int skinId)
		{
		}
	}
}
