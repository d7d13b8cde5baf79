/*
 * Holds shared string constants for the checksum file names, the formation file, their folder and
 * an FTP root, so callers use one spelling of each.
 */
using System.Net.Sockets;
using UnityEngine;
namespace LittleEmpire2.GameLogic.GameDefine
{
    public class GameDefine
    {
        //base-checksum
        public const string BaseChecksumFile = "basechecksum.txt";
        //build checksum
        public const string BuildChecksumFile = "buildchecksum.txt";
        // battlechecksum
        public const string BattleChecksumFile = "battlechecksum.txt";
        // formantion1.txt
        public const string FormationFile = "formantion1.txt";

        /// <summary>
        /// Ends in a slash so it can be joined directly, e.g. "checksum/" + BaseChecksumFile gives
        /// "checksum/basechecksum.txt".
        /// </summary>
        public const string ChecksumFolder = "checksum/";

        public const string FtpRoot = "ftp://203.0.113.200/";
    }
}
