/*
 * Plain data holding full and current integer width and height, plus the float fields oneOverWidth
 * and oneOverHeight.
 */
using UnityEngine;

namespace AmplifyOcclusion
{
    public struct TargetDesc
    {
        public int fullWidth;
        public int fullHeight;
        public int width;
        public int height;
        public float oneOverWidth;
        public float oneOverHeight;
    }
}
