using System;
using DMSoft;

namespace RenroNia
{
	/// <summary>
	/// Shows the program's authors: the text of the key Authors.Text in the program's
	/// GMViewer.Messages resource.
	/// </summary>
	public class Authors : About
	{
		public Authors(SkinCrafter scObject) : base(scObject, "Authors.Text", "Autori")
		{
		}
	}
}
