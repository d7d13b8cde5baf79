// Stand-in for NGUI's widgets (UIRect, UIWidget, UIBasicSprite, UISprite, UILabel, UITexture, UIAtlas, BetterList):
// they keep the values set on them; nothing is laid out or drawn.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public abstract float alpha { get; set; }
    public float finalAlpha { get { return alpha; } }

    public void ParentHasChanged() { }

    void Start() { OnStart(); }

    protected virtual void OnStart() { }
}

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    public Color color = Color.white;
    public int width = 100, height = 100, depth;
    public Pivot pivot = Pivot.Center;

    public override float alpha { get { return color.a; } set { color.a = value; } }

    public void MarkAsChanged() { }
    public void MakePixelPerfect() { }

    // Would fill the widget's geometry for drawing; nothing is drawn here.
    public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { }
}

public class UIBasicSprite : UIWidget
{
    public float fillAmount = 1f;
}

public class UISprite : UIBasicSprite
{
    public string spriteName;
    public UIAtlas atlas;

    // No atlas data here, so no sprite has a border.
    public Vector4 border { get { return new Vector4(0f, 0f, 0f, 0f); } }

    // A member of the project's own copy of NGUI: shows the part of the sprite left inside these
    // pixel offsets from its edges; drawing is inert.
    public void ChangeUVRectOffset(int left, int top, int right, int bottom) { }
}

public class UILabel : UIWidget
{
    public string text = "";
    public Color effectColor = Color.black, gradientTop = Color.white, gradientBottom = new Color(0.7f, 0.7f, 0.7f);
    public int fontSize = 16;
    public bool supportEncoding = true;
    public NGUIText.SymbolStyle symbolStyle;
    // A member of the project's own copy of NGUI, a flag the label keeps; drawing is inert.
    public bool ShouldFadeOut;
    // Members of the project's own copy of NGUI too: the font in use and the text's depth offset.
    public Font useingFont;
    public int stereoOffset;

    public Vector2 relativeSize { get { return new Vector2(width, height); } }

    protected virtual void DynamicFontChanged() { }
}

public class UITexture : UIWidget
{
    public Material material;
}

public class UIAtlas : MonoBehaviour
{
    public Material material;
}

public class BetterList<T>
{
    public T[] buffer;
    public int size;
}

public static class NGUIText
{
    public enum SymbolStyle { None, Normal, Colored }
}
