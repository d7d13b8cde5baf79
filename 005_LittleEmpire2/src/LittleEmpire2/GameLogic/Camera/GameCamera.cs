/*
 * Wraps one Unity camera and hands per-frame control to a single active camera AI, chosen from a
 * registry keyed by each AI's CamId. Callers register AIs with RegisterAI, switch between them
 * with ActiveCameraAI, which deactivates the old one first, and call LateUpdate each frame;
 * LateUpdate forwards to the active AI only while a camera is assigned and enabled. Most
 * properties read or write the wrapped camera or its transform directly, so they need a camera to
 * be assigned first. IsAABBVisible tests bounds against the view by combining per-corner outcodes
 * from ClipWorldPos.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.Camera
{
	public class GameCamera : System.Object
	{
		/// <summary>
		/// Outcode bits for one point. Each is a distinct power of two so they can be ORed
		/// together, and 0 means the point lies inside every tested limit.
		/// </summary>
		private const int OUT_OF_CLIP_NONE			= 0;
		private const int OUT_OF_CLIP_LEFT			= 1;
		private const int OUT_OF_CLIP_RIGHT    		= 2;
		private const int OUT_OF_CLIP_TOP			= 4;
		private const int OUT_OF_CLIP_BOTTOM        = 8;
		private const int OUT_OF_CLIP_FAR			= 16;
		private const int OUT_OF_CLIP_NEAR			= 32;

		/// <summary>
		/// Replaced only through the camera setter, which destroys the previous camera's
		/// GameObject.
		/// </summary>
		private UnityEngine.Camera mCamera;
		
		/// <summary>
		/// mDirection and mLookAt are the values last passed to LookAt, with up and the origin as
		/// their starting values.
		/// </summary>
		private Vector3 mDirection = Vector3.up;
		private Vector3 mLookAt = Vector3.zero;
	
		private CameraAI mCurrentCameraAI;
		/// <summary>
		/// Keyed by CameraAI.CamId; Dictionary.Add throws if the same id is registered twice.
		/// </summary>
		private Dictionary<int, CameraAI> mCameraAIs = new Dictionary<int, CameraAI>( );

		/// <summary>
		/// The setter only assigns the field; unlike ActiveCameraAI it calls neither DeActive on
		/// the old AI nor Active on the new one.
		/// </summary>
		public CameraAI m_AI
		{
			get{ return mCurrentCameraAI;	}	
			set{ mCurrentCameraAI = value;	}
		}

		public GameCamera( )
		{
			return;
		}

		/// <summary>
		/// The sight that BattleObserveCamAI takes from its NormalCamAIParam and keeps the camera
		/// on, and the settings NormalCamAI hands over on activation.
		/// </summary>
		public Vector3 m_RefSightPos;
		/// <summary>
		/// Nothing in this class reads or writes these fields after their initial values; they are
		/// shared state left for the AIs and other callers.
		/// </summary>
		public Quaternion m_RefRotation = Quaternion.identity;
		public float m_RefSightDistance;
		public float RefScale;
		public float RefScale2;
		public bool NeedBreath;
		public bool RefreshPosition;
		public float CamRotate;
		public bool InputBlock;
		public float ViewSenMul = 1f;
		public bool isTouchMoveCamera = true;
		public float updateInterval;
		public float minDistance;

		public UnityEngine.Camera camera
		{
			get
            {
                return this.mCamera;
            }
			set
            {
                // A different camera makes the old camera's whole GameObject get destroyed before
                // the new one is stored. The same instance, compared by instance id, is kept and
                // not destroyed.
                if (mCamera != null)
                {
                    if (mCamera.GetInstanceID() == value.GetInstanceID())
                    {
                        return; // 已存在
                    }
                    UnityEngine.Object.Destroy(mCamera.gameObject);
                }
                this.mCamera = value;
            }
		}
		
		/// <summary>
		/// While this is false, LateUpdate skips the AI update.
		/// </summary>
		public bool enabled
		{
			get
            {
                return this.camera.enabled;
            }
            set
            {
                this.camera.enabled = value;
            }
		}
		
		public bool isOrthographic
		{
			get
            {
                return this.mCamera.orthographic;
            }
			set
            {
                this.mCamera.orthographic = value;
            }
		}
		
		public float orthographicSize
		{
			get
            {
                return this.mCamera.orthographicSize;
            }
			set
            {
                 this.mCamera.orthographicSize = value;
            }
		}
		
		public Rect pixelRect
		{
			get
            {
                return this.mCamera.pixelRect;
            }
			set
            {
                 this.mCamera.pixelRect = value;
            }
		}
		
		public float fieldOfView
		{
			get
            {
                return this.mCamera.fieldOfView;
            }
			set
            {
                 this.mCamera.fieldOfView = value;
            }
		}
		
		public float aspect
		{
			get
            {
                return this.mCamera.aspect;
            }
			set
            {
                 this.mCamera.aspect = value;
            }
		}
		
		public float nearClipPlane
		{
			get
            {
                return this.mCamera.near;
            }
			set
            {
                 this.mCamera.near = value;
            }
		}
		
		public float farClipPlane
		{
			get
            {
                return this.mCamera.far;
            }
			set
            {
                 this.mCamera.far = value;
            }
		}
		
		public Vector3 position
		{
			get
            {
                return this.mCamera.transform.position;
            }
			set
            {
                this.mCamera.transform.position = value;
            }
		}
		
		public Quaternion rotation
		{
			get
            {
                return this.mCamera.transform.rotation;
            }
			set
            {
                this.mCamera.transform.rotation = value;
            }
		}

        public Vector3 eulerAngles
		{
			get
            {
                return this.mCamera.transform.eulerAngles;
            }
			set
            {
                this.mCamera.transform.eulerAngles = value;
            }
		}
		
		/// <summary>
		/// UpVector and LookAtPoint return what LookAt recorded, not values read back from the
		/// transform, so moving the transform some other way leaves them stale.
		/// </summary>
		public Vector3 UpVector
		{
			get
            {
                return mDirection;
            }
		}
		
		public Vector3 LookAtPoint
		{
			get
            {
                return mLookAt;
            }
		}
		
		public Matrix4x4 WorldToCameraMatrix
		{
			get
            {
                return this.mCamera.worldToCameraMatrix;
            }
		}
		
		public Matrix4x4 CameraToWorldMatrix
		{
			get
            {
                return this.mCamera.cameraToWorldMatrix;
            }
		}
		
		public Matrix4x4 ProjectionMatrix
		{
			get
            {
                return this.mCamera.projectionMatrix;
            }
		}

        /// <summary>
        /// Releases every registered AI, empties the registry, then destroys the camera's
        /// GameObject and nulls the field, so later LateUpdate calls return early.
        /// </summary>
        public void Release()
        {
            foreach (var item in mCameraAIs.Values)
            {
                item.Release();
            }
            mCameraAIs.Clear();
            if (mCamera != null)
            {
                UnityEngine.Object.Destroy(mCamera.gameObject);
                mCamera = null;
            }
        }

		public void LateUpdate()
		{
			// The null test has to come first because enabled dereferences the camera.
			if (null == mCamera)
            {
                return;
            }

            if ( !enabled)
            {
                return;
            }

            if (mCurrentCameraAI != null)
            {
                mCurrentCameraAI.LateUpdate();
            }
		}

        /// <summary>
        /// For an unknown id it logs and the current AI stays active. Otherwise the old AI is
        /// deactivated before the new one is activated with param, even when both are the same AI.
        /// </summary>
        public void ActiveCameraAI(int aiID, CameraAIParam param)
        {
            if (!mCameraAIs.ContainsKey(aiID))
            {
                Logger.Log("unknown cam ai: " + aiID);
                return;
            }
            if (mCurrentCameraAI != null)
            {
                mCurrentCameraAI.DeActive();
            }
            mCurrentCameraAI = mCameraAIs[aiID];
            mCurrentCameraAI.Active(param);
        }

        /// <summary>
        /// Re-applies param by calling Active again, with no DeActive, and only when aiID names the
        /// AI that is already current; any other known id is ignored.
        /// </summary>
        public void UpdateCameraAI(int aiID, CameraAIParam param)
        {
            if (!mCameraAIs.ContainsKey(aiID))
            {
                Logger.Log("unknown cam ai: " + aiID);
                return;
            }

            if(mCurrentCameraAI != mCameraAIs[aiID] )
            {
                return;
            }

            mCurrentCameraAI.Active(param);
        }

        /// <summary>
        /// Logs and returns null for an id that was never registered.
        /// </summary>
        public CameraAI GetCameraAI(int aiID)
        {
            if (!mCameraAIs.ContainsKey(aiID))
            {
                Logger.Log("unknown cam ai: " + aiID);
                return null;
            }

            return mCameraAIs[aiID];
        }

        /// <summary>
        /// A null AI is ignored.
        /// </summary>
        public void RegisterAI(CameraAI ai)
        {
            if( ai == null )
            {
                return;
            }
            mCameraAIs.Add(ai.CamId, ai);
        }

        /// <summary>
        /// Removing the current AI neither clears mCurrentCameraAI nor calls Release on it, so
        /// LateUpdate keeps driving it.
        /// </summary>
        public void UnRegisterAI(int aiID)
        {
            if (mCameraAIs.ContainsKey(aiID))
            {
                mCameraAIs.Remove(aiID);
            }
        }
		
		/// <summary>
		/// dir is passed to Transform.LookAt as the world-up hint.
		/// </summary>
		public void LookAt( Vector3 pos, Vector3 dir)
		{
            mDirection = dir;
            mLookAt = pos;
			mCamera.transform.LookAt( pos, dir );
		}
		
		/// <summary>
		/// Starts with all bits set and ANDs in each corner's outcode. The result reaches 0 once no
		/// single limit has every corner beyond it, and then the box counts as visible. For
		/// example, one corner LEFT (1) and another RIGHT (2) give 1 &amp; 2 = 0, so the box is
		/// reported visible even when both corners are off screen. Only when all eight corners
		/// share a bit does it return false. Bounds that MathUtil reports as invalid also return
		/// false.
		/// </summary>
		public bool IsAABBVisible( Bounds boundingBox )
		{
            if (LittleEmpire2.Base.Util.MathUtil.IsBoundsInvalide(boundingBox))
            {
                return false;
            }

            int totalAndResult = 255;

			//check its eight points to see whether these points are no in the clip space of camera
			Vector3 vector = boundingBox.min;
			
			// Each step changes one axis of vector, so the eight corners are visited in order:
			// min-min-min, min-min-max, min-max-max, min-max-min, max-max-min, max-max-max,
			// max-min-max, max-min-min. Any corner that brings the result to 0 returns early.
			totalAndResult &= ClipWorldPos(vector);
			if(totalAndResult == 0 )
				return true;
			
			
			vector.z = boundingBox.max.z;
			totalAndResult &= ClipWorldPos(vector);
			if(totalAndResult == 0 )
				return true;
			
			vector.y = boundingBox.max.y;
			totalAndResult &= ClipWorldPos(vector);
			if(totalAndResult == 0 )
				return true;
			
			vector.z = boundingBox.min.z;
			totalAndResult &= ClipWorldPos(vector);
			if(totalAndResult == 0 )
				return true;
			
			vector.x = boundingBox.max.x;
			totalAndResult &= ClipWorldPos(vector);
			if(totalAndResult == 0 )
				return true;
			
			vector.z = boundingBox.max.z;
			totalAndResult &= ClipWorldPos(vector);
			if(totalAndResult == 0 )
				return true;
			
			vector.y = boundingBox.min.y;
			totalAndResult &= ClipWorldPos(vector);
			if(totalAndResult == 0 )
				return true;
			
			vector.z = boundingBox.min.z;
			totalAndResult &= ClipWorldPos(vector);
			if(totalAndResult == 0 )
				return true;
			
			return false;
		}

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return mCamera.ScreenToWorldPoint(position);
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            return mCamera.ScreenToViewportPoint(position);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return mCamera.WorldToScreenPoint(position);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            return mCamera.WorldToViewportPoint(position);
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            return mCamera.ViewportToScreenPoint(position);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            return mCamera.ViewportToWorldPoint(position);
        }

        public Ray ViewportPointToRay(Vector3 position)
        {
            return mCamera.ViewportPointToRay(position);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return mCamera.ScreenPointToRay(position);
        }

        int ClipWorldPos( Vector3 vector )
		{
			int res = 0;
            // Viewport x and y run from 0 to 1 across the view, and z is the distance from the
            // camera in world units. That is why z can be compared with the clip planes directly;
            // a point behind the camera has negative z and gets the NEAR bit.
            Vector3 screenPos = WorldToViewportPoint(vector);
            if (screenPos.x < 0.0f)
            {
                res |= OUT_OF_CLIP_LEFT;
            }
            else if (screenPos.x > 1.0f)
            {
                res |= OUT_OF_CLIP_RIGHT;
            }
            
            if (screenPos.y < 0.0f)
            {
                res |= OUT_OF_CLIP_BOTTOM;
            }
            else if (screenPos.y > 1.0f)
            {
                res |= OUT_OF_CLIP_TOP;
            }
            
            if (screenPos.z < this.nearClipPlane)
            {
                res |= OUT_OF_CLIP_NEAR;
            }
			else if( screenPos.z > this.farClipPlane )
			{
                res |= OUT_OF_CLIP_FAR;
			}
			
			return res;
		}

        /// <summary>
        /// Builds a standalone camera with a far plane of 1024 and a black background, tagged
        /// MainCamera.
        /// </summary>
        UnityEngine.Camera CreateDefCamera()
        {
            GameObject go = new GameObject();
            go.name = "default_camera";

            UnityEngine.Camera camera = go.AddComponent<UnityEngine.Camera>();
            camera.farClipPlane = 1024f;
            camera.cullingMask = LayerMask.NameToLayer ("Everything");
			// XOR flips the GUI and Water layer bits, and & 31 keeps the shift within 0 to 31.
			// NameToLayer returns -1 for an unknown name, and -1 & 31 = 31, so in that case layer
			// 31 is flipped instead.
			camera.cullingMask ^= 1 << (LayerMask.NameToLayer ("GUI") & 31);
            camera.cullingMask ^= 1 << (LayerMask.NameToLayer("Water") & 31);
            camera.tag = "MainCamera";
            camera.backgroundColor = Color.black;

            // An AudioListener is added only when the object does not already have one.
            if (go.GetComponent<AudioListener>() == null)
            {
                go.AddComponent<AudioListener>();
            }

            // The object survives scene loads; only Release or replacing the camera through the
            // setter destroys it.
            GameObject.DontDestroyOnLoad(go);
            
            return camera;
        }
	}
}
