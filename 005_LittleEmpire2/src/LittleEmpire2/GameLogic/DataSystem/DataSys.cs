namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Base of the data systems. DataSysMgr keeps them by ID, calls Update every frame and
    /// UpdataPerSec once a second on the active ones.
    /// </summary>
    public abstract class DataSys
    {
        public DataSys(int id)
        {
            ID = id;
        }

        public int ID
        {
            get;
            private set;
        }

        public virtual void Active()
        {
        }

        public virtual void DeActive()
        {
        }

        public virtual void Release()
        {
        }

        public virtual void Update()
        {
        }

        public virtual void UpdataPerSec(int seconds)
        {
        }
    }
}
