using UnityEngine;

namespace LittleEmpire2.GameLogic.Camera
{
    /// <summary>
    /// Ids passed to CameraAI, one per camera mode. Each value must stay unique.
    /// </summary>
    public class CamAID
    {
        /// <summary>
        /// 战斗镜头模式AI
        /// </summary>
        public const int BATTLE = 0;
        /// <summary>
        /// 飞行镜头模式AI
        /// </summary>
        public const int PATH = 1;
        /// <summary>
        /// 自由视点镜头AI
        /// </summary>
        public const int FREE_POINT = 2;
        /// <summary>
        /// 战场中镜头
        /// </summary>
        public const int BATTLE_OBSERVE = 3;
        /// <summary>
        /// 冒险模式
        /// </summary>
        public const int CHAPTER = 4;
        /// <summary>
        /// 竞技场镜头
        /// </summary>
        public const int ATHLETIC = 5;
    }
    /// <summary>
    /// 镜头模式的参数基类
    /// </summary>
    public abstract class CameraAIParam
    {
    }
    /// <summary>
    /// 镜头模式的基类
    /// </summary>
    public abstract class CameraAI
    {
        /// <summary>
        /// 各个CamAI常量索引
        /// </summary>
        protected int mCamId = 0;
        /// <summary>
        /// Camera实例 
        /// </summary>
        protected GameCamera gameCamera;

        /// <summary>
        /// CamID
        /// </summary>
        public int CamId
        {
            get { return mCamId; }
        }

        public GameCamera GameCamera
        {
            get { return gameCamera; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">AICamId</param>
        /// <param name="camera">Camera实例</param>
        public CameraAI(int id, GameCamera camera)
        {
            this.mCamId = id;
            this.gameCamera = camera;
        }
        /// <summary>
        /// 释放摄像机AI类自创建加载的资源
        /// </summary>
        public virtual void Release()
        {
        }
        /// <summary>
        /// LateUpdate 每帧调用
        /// </summary>
        public virtual void LateUpdate()
        {
        }
        /// <summary>
        /// 切换到此状态时的初始化方法
        /// </summary>
        /// <param name="param">镜头模式参数基类</param>
        public virtual void Active(CameraAIParam param)
        {
        }

        /// <summary>
        /// 切出此镜头模式时调用
        /// </summary>
        public virtual void DeActive()
        {
        }
    }
}
