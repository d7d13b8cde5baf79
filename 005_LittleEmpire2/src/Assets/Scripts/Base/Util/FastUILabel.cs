/*
 * Caches the mesh data that the base label's fill produces, so that later fills reuse it instead
 * of laying the text out again. A rebuild flag is set by RequestRebuild or by a dynamic font
 * change. When the flag is set, the next OnFill runs the base fill and copies its vertices, uvs
 * and colours into private arrays. Otherwise OnFill hands those arrays back and only rewrites the
 * colour alpha from finalAlpha.
 */
using LittleEmpire2.Base.Util;
using UnityEngine;

namespace Assets.Scripts.Base.Util {

public class FastUILabel : UILabel {

    private Vector3[] verts;
    private int vertsSize;

    private Vector2[] uvs;
    private int uvsSize;

    private Color32[] cols;
    private int colsSize;

    private bool needRebuild;

    public FastUILabel() {
    }

    public void RequestRebuild() {
        needRebuild = true;
    }

    protected override void DynamicFontChanged() {
        base.DynamicFontChanged();

        needRebuild = true;
    }

    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) {
        if (needRebuild) {
            base.OnFill(verts, uvs, cols);
            
            this.verts = Copy(verts.buffer, verts.size, this.verts);
            vertsSize = verts.size;
            
            this.uvs = Copy(uvs.buffer, uvs.size, this.uvs);
            uvsSize = uvs.size;
            
            this.cols = Copy(cols.buffer, cols.size, this.cols);
            colsSize = cols.size;
            
            needRebuild = false;
        } else {
            // The cached arrays are assigned to the lists by reference, not copied, so the alpha
            // loop below writes straight into the cache.
            verts.buffer = this.verts;
            verts.size = vertsSize;
            
            uvs.buffer = this.uvs;
            uvs.size = uvsSize;
            
            cols.buffer = this.cols;
            cols.size = colsSize;

            for (int i = 0; i < cols.size; i++) {
                Color32 color = cols.buffer[i];
                // finalAlpha is scaled to a byte and truncated, so 0.5 gives 127.5, which becomes
                // 127.
                color.a = (byte)(this.finalAlpha * 255);
                cols.buffer[i] = color;
            }
        }
    }

    private static T[] Copy<T>(T[] data, int size, T[] cache) {
        // A cache that is already large enough is reused, so it may hold stale entries past size;
        // the stored sizes keep those entries out of the lists.
        if (cache == null || cache.Length < size) {
            cache = new T[size];
        }
        System.Array.Copy(data, cache, size);
        return cache;
    }
}

}
