/*
 * Converts between the Playback model and its PlaybackData form field by field, and returns null
 * for a null source.
 */
using System.Collections.Generic;

using VALRORIO.Data;

namespace VALRORIO.Highlord {
  public static class PlaybackUtils {
    public static VALRORIO.Data.Playback Decode(VALRORIO.Data.PlaybackData src) {
      if (src == null) {
        return null;
      } else {
        var dst = new VALRORIO.Data.Playback();
        // The three int lists are turned into nested arrays by PlaybackElem.ToIntsInts and handed
        // to Playback.Decode, together with the version, seed, config version, and the int mode
        // cast to BattleMode.
        dst.Decode(src.versionId, src.randomSeed, src.configVersionId, (BattleMode)src.mode, PlaybackElem.ToIntsInts(src.leftArmyData.ToArray()), PlaybackElem.ToIntsInts(src.rightArmyData.ToArray()), PlaybackElem.ToIntsInts(src.manipulationsData.ToArray()));
        return dst;
      }
    }

    public static VALRORIO.Data.PlaybackData Encode(VALRORIO.Data.Playback src) {
      if (src == null) {
        return null;
      } else {
        VALRORIO.Data.PlaybackData dst = new VALRORIO.Data.PlaybackData();
        dst.versionId = src.Version;
        // ShardKey is stored as configVersionId, the same field that Decode passes back in, so the
        // value survives a round trip.
        dst.configVersionId = src.ShardKey;
        dst.mode = (int)src.BattleMode;
        dst.randomSeed = src.RandSeed;

        // Each list is cleared before it is filled, so it holds only this playback's data.
        dst.leftArmyData.Clear();
        dst.leftArmyData.AddRange(PlaybackElem.ToInts(src.GetLeftArmyData()));

        dst.rightArmyData.Clear();
        dst.rightArmyData.AddRange(PlaybackElem.ToInts(src.GetRightArmyData()));

        dst.manipulationsData.Clear();
        dst.manipulationsData.AddRange(PlaybackElem.ToInts(src.GetManipulationsData()));

        return dst;
      }
    }
  }
}
