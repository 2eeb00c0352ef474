/*
 * Maps a platform's normalized tilt to an emission colour on chosen renderer materials, with
 * per-material inversion and a dead zone.
 */
using UnityEngine;

public class TiltListener_EmissionController : TiltListener
{
    [SerializeField] private float deadZone = 0.01f;
    [SerializeField] private TiltEmissionMaterial[] tiltEmissionMats;

    private void OnEnable()
    {
        foreach (var tiltMat in tiltEmissionMats)
        {
            // Renderer.materials returns instanced copies, so the cached material belongs to this
            // renderer alone and edits leave the shared asset untouched.
            tiltMat.mat = tiltMat.rend.materials[tiltMat.materialIndex];
        }
    }

    /// <summary>
    /// Lerp clamps its value to 0..1, so a tilt of 1 or more gives maxEmission.
    /// </summary>
    public override void UpdateListener(float normalizedValue)
    {
        foreach (var tiltMat in tiltEmissionMats)
        {
            float adjustedValue = tiltMat.inverted ? -normalizedValue : normalizedValue;

            //Clamp to zero
            adjustedValue = adjustedValue <= deadZone ? 0 : adjustedValue;
            
            if (tiltMat != null)
            {
                tiltMat.mat.SetColor(tiltMat.emissionNameInShader, Color.Lerp(tiltMat.minEmission, tiltMat.maxEmission,
                    adjustedValue));
            }
        }
    }

    [System.Serializable]
    public class TiltEmissionMaterial
    {
        public Renderer rend;
        public int materialIndex = 0;
        [HideInInspector] public Material mat;
        public bool inverted;
        public Color minEmission;
        public Color maxEmission;
        public string emissionNameInShader = "_EmissionColor";
    }
}
