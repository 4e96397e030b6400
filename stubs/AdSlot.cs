// Part of the ad SDK stand-ins, not an SDK: one ad that a network holds once loaded. No network is
// contacted; a load under "no fill" comes back empty.
using System;

internal class AdSlot
{
	readonly string shownLine;
	bool loaded;

	public AdSlot(string shownLine)
	{
		this.shownLine = shownLine;
	}

	public bool Ready
	{
		get { return loaded; }
	}

	public void Load(bool noFill)
	{
		loaded = !noFill;
	}

	/// <summary>
	/// Shows the loaded ad and uses it up; with nothing loaded nothing is shown.
	/// </summary>
	public bool Show()
	{
		if (!loaded)
			return false;
		loaded = false;
		Console.WriteLine(shownLine);
		return true;
	}
}
