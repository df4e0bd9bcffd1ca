/*
 * Immutable pair of unsigned region values, set once by a constructor; the parameterless
 * constructor gives (0, 0).
 */
using System.ComponentModel;

namespace Autodesk.Aec.Project;

public class RegionPair
{
	private uint _first;

	private uint _second;

	[Category("RegionPair")]
	public uint First => _first;

	[Category("RegionPair")]
	public uint Second => _second;

	public RegionPair(uint first, uint second)
	{
		_first = first;
		_second = second;
	}

	public RegionPair()
	{
		_first = 0u;
		_second = 0u;
	}
}
