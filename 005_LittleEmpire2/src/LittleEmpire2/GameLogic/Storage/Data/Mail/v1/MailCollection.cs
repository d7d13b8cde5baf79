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
            // The stored text goes in as the format string, so braces in it can make string.Format
            // throw FormatException.
            return string.Format("[v1.MailCollection] " + _previousVersionData);
        }

        #endregion
    }
}
