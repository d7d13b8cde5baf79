/*
 * Carries the options read by AdventureChapterCameraAI.Active: whether to replay the zoom-in,
 * whether a non-zooming activation goes straight to Idle without storing the island index, and an
 * optional island index.
 */
namespace LittleEmpire2.GameLogic.Camera
{
    class AdventureChapterCameraParam : CameraAIParam
    {
        private bool m_bCameraZooming;
        private bool m_bNotRecordCameraStation;
        private int? m_iStation;

        public AdventureChapterCameraParam(
            bool cameraZooming = true, 
            bool notRecordCameraStation = false,
            int? station = null)
        {
            this.CameraZooming = cameraZooming;
            this.NOT_RECORD_CAMSTATION = notRecordCameraStation;
            this.station = station;
        }

        public bool CameraZooming
        {
            get { return m_bCameraZooming; }
            private set { m_bCameraZooming = value; }
        }

        public bool NOT_RECORD_CAMSTATION
        {
            get { return m_bNotRecordCameraStation; }
            private set { m_bNotRecordCameraStation = value; }
        }

        /// <summary>
        /// Null leaves the camera's previous target island in place; values above the last island
        /// are clamped.
        /// </summary>
        public int? station
        {
            get { return m_iStation; }
            private set { m_iStation = value; }
        }
    }
}
