// Stand-in for the parts of the 2D terrain plug-in that the game calls: the preset base class and
// the generator whose Perlin settings a preset fills.
using UnityEngine;

public abstract class e2dPreset
{
	public abstract void Copy(e2dPreset other);
	public abstract void UpdateValues(e2dTerrainGenerator generator);
	public abstract e2dPreset Clone();
}

public class e2dTerrainGenerator : MonoBehaviour
{
	public e2dCurvePerlinPreset Perlin = new e2dCurvePerlinPreset();
}
