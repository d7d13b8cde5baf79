/*
 * Shows NGUI tooltip text near the mouse. SetText sizes the background to the text plus its border
 * padding and keeps the box on screen. Null or empty text instead sets mTooltip to 0, which is how
 * Hide works.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI.Utils;

[AddComponentMenu("NGUI/UI/Tooltip")]
public class Tooltip : UITooltip
{

    protected override void SetText(string tooltipText)
    {
		if (text != null && !string.IsNullOrEmpty(tooltipText))
		{
			mTooltip = 1f;
			if (text != null) 
			{
				text.text = tooltipText;
            }

			mPos = Input.mousePosition;

			// Update the background
			if (background != null)
			{
				Transform bt = text.transform;
				Vector3 pos = bt.localPosition;
				Vector3 scale = bt.localScale;

				mSize = text.relativeSize;
				mSize.x *= scale.x;
				mSize.y *= scale.y;

				Vector4 padding = background.border;
				// Adds both borders plus twice the text's inset past the left border, e.g. width
				// 100, borders 8 and text x 12 give 100+16+8=124.
				mSize.x += padding.x + padding.z + (pos.x - padding.x) * 2f;
				mSize.y += padding.y + padding.w + (-pos.y - padding.y) * 2f;

				background.width = Mathf.RoundToInt(mSize.x);
				background.height = Mathf.RoundToInt(mSize.y);
            }

			// Choose the best method of positioning the widget
			if (uiCamera != null)
			{
				mPos.x = Mathf.Clamp01(mPos.x / Screen.width);
				mPos.y = Mathf.Clamp01(mPos.y / Screen.height);

				// Converts the box size to viewport fractions so the clamps keep its right edge
				// and bottom inside the screen.
				float size = uiCamera.orthographicSize / mTrans.parent.lossyScale.y;
				float ratio = (Screen.height * 0.5f) / size;
				Vector2 offset = new Vector2(ratio * mSize.x / Screen.width, ratio * mSize.y / Screen.height);
				mPos.x = Mathf.Min(mPos.x, 1f - offset.x);
				mPos.y = Mathf.Max(mPos.y, offset.y);

				
				// Update tooltip local position
				mTrans.position = uiCamera.ViewportToWorldPoint(mPos);
				// Rounds the local position to whole units.
				mPos = mTrans.localPosition;
				mPos.x = Mathf.Round(mPos.x);
				mPos.y = Mathf.Round(mPos.y);
				mTrans.localPosition = mPos;
			}
			else
			{
				if (mPos.x + mSize.x > Screen.width) mPos.x = Screen.width - mSize.x;
				if (mPos.y - mSize.y < 0f) mPos.y = mSize.y;

				mPos.x -= Screen.width * 0.5f;
				mPos.y -= Screen.height * 0.5f;
			}
		}
		else  mTooltip = 0f;
    }

    public void Hide()
    {
        SetText(null);
    }
}
