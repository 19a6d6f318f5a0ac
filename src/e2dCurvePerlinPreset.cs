/*
 * Stores the Perlin curve settings. Copy casts another preset to this type and copies its three
 * fields, Clone copies them into a new instance, and UpdateValues pushes them into the generator's
 * Perlin settings.
 */
using UnityEngine;

[System.Serializable]
public class e2dCurvePerlinPreset: e2dPreset
{
	public int octaves;
	public float frequencyPerUnit;
	public float persistence;

	public override void Copy(e2dPreset other)
	{
		e2dCurvePerlinPreset copy = ((e2dCurvePerlinPreset)other);
		this.octaves = copy.octaves;
		this.frequencyPerUnit = copy.frequencyPerUnit;
		this.persistence = copy.persistence;
	}
	public override void UpdateValues(e2dTerrainGenerator generator)
	{
		generator.Perlin.Copy(this);
	}
	public override e2dPreset Clone()
	{
		e2dCurvePerlinPreset copy = new e2dCurvePerlinPreset();
		copy.Copy(this);
		return(copy);
	}
}
