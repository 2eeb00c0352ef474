/*
 * Blend system whose only override sets isReady to true whenever a variable changes.
 */
using RogoDigital.Lipsync;
using Ludiq;

public class BonesOnlyBlendSystem : BlendSystem {
	public override void OnVariableChanged () {
		isReady = true;
	}
}
