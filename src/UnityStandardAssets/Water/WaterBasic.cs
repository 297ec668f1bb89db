/*
 * Scrolls a water material's wave texture offset over time, running in the editor as well as in
 * play mode.
 */
using UnityEngine;

namespace UnityStandardAssets.Water
{
    [ExecuteInEditMode]
    public class WaterBasic : MonoBehaviour
    {
        private void Update()
        {
            // Handle case of quad being instantiated, without material.
            var rend = GetComponent<Renderer>();
            if (!rend)
                return;
            var mat = rend.sharedMaterial;
            if (!mat)
                return;

            var waveSpeed = mat.GetVector("WaveSpeed");
            var scale = mat.GetFloat("_WaveScale");

            var t = Time.time / 20f;

            var rawOffset = waveSpeed * (t*scale);
            // Wrapping each component into [0,1) keeps the offset small as time grows; e.g. a raw
            // 2.3 becomes 0.3.
            var offset = new Vector4(Mathf.Repeat(rawOffset.x, 1), Mathf.Repeat(rawOffset.y, 1), Mathf.Repeat(rawOffset.z, 1), Mathf.Repeat(rawOffset.w, 1));
            mat.SetVector("_WaveOffset", offset);
        }
    }
}
