/*
 * Checks the Perlin terrain preset. It must write its three values into a generator, clone into an
 * independent copy and refuse to copy from a different preset kind.
 */
using System;
using UnityEngine;
using Xunit;

public class PresetTests
{
	/// <summary>
	/// This is a second preset kind whose members do nothing, used only as the wrong source for
	/// Copy.
	/// </summary>
	class OtherPreset : e2dPreset
	{
		public override void Copy(e2dPreset other) { }
		public override void UpdateValues(e2dTerrainGenerator generator) { }
		public override e2dPreset Clone() { return this; }
	}

	static e2dCurvePerlinPreset Preset() { return new e2dCurvePerlinPreset { octaves = 4, frequencyPerUnit = 0.02f, persistence = 0.5f }; }

	[Fact]
	public void PerlinPresetFillsTheGeneratorAndClones()
	{
		e2dTerrainGenerator generator = new GameObject("Terrain").AddComponent<e2dTerrainGenerator>();
		e2dCurvePerlinPreset preset = Preset();
		preset.UpdateValues(generator);
		Assert.Equal((4, 0.02f, 0.5f), (generator.Perlin.octaves, generator.Perlin.frequencyPerUnit, generator.Perlin.persistence));

		e2dCurvePerlinPreset clone = (e2dCurvePerlinPreset)preset.Clone();
		// Changing the original after cloning must leave the clone's octaves at 4.
		preset.octaves = 6;
		Assert.NotSame(preset, clone);
		Assert.Equal((4, 0.02f, 0.5f), (clone.octaves, clone.frequencyPerUnit, clone.persistence));
	}

	[Fact]
	public void PerlinPresetRefusesToCopyAnotherKind()
	{
		Assert.Throws<InvalidCastException>(() => Preset().Copy(new OtherPreset()));
	}
}
