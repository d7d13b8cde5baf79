/*
 * Counts seconds fed in by the per-second tick and sends a sync request once more than 90 have
 * built up. Counting is skipped in campaign mode and while the login or 3D battle state is
 * current. The last constructed instance is kept in the static instance field.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    public class DataSysNet : DataSys
    {
        /// <summary>
        /// Measured in the seconds that UpdataPerSec adds.
        /// </summary>
        private const float SyncTimeInterval = 90;
        private float _intervalTime = 0f;
        public static DataSysNet instance = null;

        public LittleEmpire2.Base.NetWork.HttpMsg httpMsg;

        public DataSysNet(int aSysID)
            : base(aSysID)
        {
            instance = this;
        }

        public void Init()
        {

        }

        public float GetIntervalTime()
        {
            return _intervalTime;
        }

        /// <summary>
        /// Restarts the wait, so the next sync comes only after another 90 seconds of counted
        /// ticks.
        /// </summary>
        public void ResetIntervalTime()
        {
            _intervalTime = 0f;
        }

        /// <summary>
        /// 每秒轮询
        /// </summary>
        public override void UpdataPerSec(int aSysID)
        {
            if (App.CurGame.IsCampaignMode)
            {
                return;
            }

            if (App.CurGame.GameStateMgr.CurrentState is LittleEmpire2.GameLogic.GameState.LoginState)
            {
                return;
            }
            if (App.CurGame.GameStateMgr.CurrentState is LittleEmpire2.GameLogic.GameState.Battle3DState)
            {
                return;
            }
            
            // With 1 added per tick starting from 0, the count reaches 91 > 90 on the 91st counted
            // tick. While bPurchasing is set it keeps growing, so the request goes out on the
            // first tick after the purchase ends.
            _intervalTime += aSysID;
            if (_intervalTime > SyncTimeInterval && !App.CurGame.bPurchasing)
            {
                LittleEmpire2.GameLogic.HttpMsgSender.HttpGeneralSender.SendSyncRequest();
                _intervalTime = 0f;
            }
        }

        public override void Update()
        {
            
        }
    }
}
