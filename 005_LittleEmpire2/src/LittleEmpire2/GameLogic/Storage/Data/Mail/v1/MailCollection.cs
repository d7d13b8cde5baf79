namespace LittleEmpire2.GameLogic.Storage.Data.Mail.v1
{
    public class MailCollection : IUpgradable
    {
        private string _previousVersionData = string.Empty;

        public MailCollection()
        {

        }

        #region IUpgradable Members

        /// <summary>
        /// Only the text form of the v0 collection is kept; any other input type leaves the empty
        /// string in place.
        /// </summary>
        public void InitFromPreviousVersion(object previousVersionData)
        {
            var previousVersion = previousVersionData as v0.MailCollection;
            if (previousVersion != null)
            {
                _previousVersionData = previousVersion.ToString();
            }
        }

        public override string ToString()
        {
            // The stored text goes in as an argument, so braces in it are copied as they are.
            return string.Format("[v1.MailCollection] {0}", _previousVersionData);
        }

        #endregion
    }
}
