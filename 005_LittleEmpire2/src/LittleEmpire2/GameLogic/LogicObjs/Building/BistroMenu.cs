/*
 * Fills a bistro item slot with an icon, quality-based background sprites, a tag toggle and a row
 * of stars. RefreshIcon sets the sprites from the given atlas and quality, then rebuilds the stars
 * through RefreshIconStar, which clones the Star template under StarParent at positions centred on
 * zero via AddStar.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI.Utils;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
	public class BistroMenu : MonoBehaviour
	{
		public UISprite Icon;
		public GameObject SoulIcon;
		public UISprite IconBackGound;
		public  UISprite IconBackGoundTex;
		public GameObject Star;
		public  GameObject StarParent;
		public  GameObject ArtifactBoarder;
		public  void OnEnable ()
		{
		}
		
		public  void OnDisable ()
		{
		}
		
		public void RefreshIcon(UIAtlas atlas, string icon, int quality, bool showIceTag, int Star, bool showArtifact = false) 
		{
			Icon.atlas = atlas;
			Icon.spriteName = icon;
			IconBackGound.spriteName = UIUtils.GetSpriteNameByQuality (quality);
			IconBackGoundTex.spriteName = UIUtils.GetBackgroundNameByQuality (quality);
			SoulIcon.SetActive(showIceTag);
			// Artifacts pass quality 0 to RefreshIconStar, which clears the old stars and adds
			// none.
			if (showArtifact)
				RefreshIconStar (0);
			else
				RefreshIconStar (quality);
		}
		
		void Update ()
		{
		}
		
		/// <summary>
		/// Fixed colour per quality: 0 and 1 white, 2, 3 and 4/5 each their own tint; any other
		/// value falls back to white.
		/// </summary>
		private  UnityEngine.Color GetQualityColor (int quality)
		{
			UnityEngine.Color color = UnityEngine.Color.white;
			switch (quality) {
			case 0:
			case 1:
				color = new UnityEngine.Color (255f / 255f, 255f / 255f, 255f / 255f, 1f);
				break;
				
			case 2:
				color = new UnityEngine.Color (111f / 255f, 225f / 255f, 93f / 255f, 1f);
				break;
				
			case 3:
				color = new UnityEngine.Color (40f / 255f, 169f / 255f, 225f / 255f, 1f);
				break;
				
			case 4:
			case 5:
				color = new UnityEngine.Color (188f / 255f, 43f / 255f, 255f / 255f, 1f);
				break;
			}
			
			return color;
		}
		
		/// <summary>
		/// Old stars are cleared first so repeated refreshes do not stack. Qualities 1 to 3 give
		/// quality+1 stars, 4 and 5 give five, spaced 20 units apart and centred: quality 2 puts
		/// three at x -20, 0, 20. Other values leave the row empty.
		/// </summary>
		private  void RefreshIconStar (int quality)
		{
			Radical.DestroyChildren(StarParent.transform);
			switch (quality) 
			{
			case 1:
				AddStar(new Vector3 (-10, 0, 0),  0, StarParent, Star, false);
				AddStar(new Vector3 (10, 0, 0),  1, StarParent, Star, false);
				break;
			case 2:
				AddStar(new Vector3 (-20, 0, 0), 0, StarParent, Star, false);
				AddStar(new Vector3 (0, 0, 0), 1, StarParent, Star, false);
				AddStar(new Vector3 (20, 0, 0), 2, StarParent, Star, false);
				break;
			case 3:
				AddStar(new Vector3 (-30, 0, 0), 0, StarParent, Star, false);
				AddStar(new Vector3 (-10, 0, 0), 1, StarParent, Star, false);
				AddStar(new Vector3 (10, 0, 0), 2, StarParent, Star, false);
				AddStar(new Vector3 (30, 0, 0), 3, StarParent, Star, false);
				break;
			case 4:
			case 5:
				AddStar(new Vector3 (-40, 0, 0), 0, StarParent, Star, false);
				AddStar(new Vector3 (-20, 0, 0), 1, StarParent, Star, false);
				AddStar(new Vector3 (0, 0, 0), 2, StarParent, Star, false);
				AddStar(new Vector3 (20, 0, 0), 3, StarParent, Star, false);
				AddStar(new Vector3 (40, 0, 0), 4, StarParent, Star, false);
				break;
			}
		}
		
		private  void AddStar (Vector3 position, int index, GameObject stars, GameObject star, bool isArtifact)
		{
			// The template is cloned and activated, so it can stay hidden in the prefab.
			GameObject starObject = Object.Instantiate (star) as GameObject;
			starObject.SetActive (true);
			starObject.transform.parent = stars.transform;
			starObject.transform.localScale = isArtifact ? Vector3.zero : Vector3.one;
			// Normal stars scale x by GameItem.sXScaleOfStar; artifact stars double x and start at
			// zero scale for their tweens to bring in.
			starObject.transform.localPosition = isArtifact ? new Vector3 (position.x * 2, 0, 0) : new Vector3 (position.x * GameItem.sXScaleOfStar, position.y, position.z);

			if (isArtifact)
			{
				TweenAlpha tweenAlpha = starObject.AddComponent<TweenAlpha> ();
				tweenAlpha.from = 0.0f;
				tweenAlpha.to = 1.0f;
				tweenAlpha.duration = 0.2f;
				// Stars reveal one after another: index 2 starts at 0.3 + 2*0.2 = 0.7 seconds.
				tweenAlpha.delay = 0.3f + index * 0.2f;
				
				TweenScale tweenScale = starObject.AddComponent<TweenScale> ();
				// Each artifact star shrinks from seven times size to normal while fading in over
				// 0.2 seconds.
				tweenScale.from = Vector3.one * 7;
				tweenScale.to = Vector3.one;
				tweenScale.duration = 0.2f;
				tweenScale.delay = 0.3f + index * 0.2f;
			}
		}
	}
}
