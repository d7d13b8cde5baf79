/*
 * Serializes and deserializes three protobuf configuration messages, PBGemConf, PBGemFragmentConf
 * and PBGemShopConf, by hand with protobuf-net's ProtoWriter and ProtoReader as part of a
 * TypeModel. Each Write emits only fields whose Specified flag is set (and, for strings, whose
 * value is non-null), in ascending field-number order, and finally appends extension data kept
 * from an earlier read. Each Read loops over field headers until the reader reports none, creates
 * its target lazily on the first field, stores each value with its Specified flag, and sends
 * unknown field numbers into extension data. PBGemConf's material entries are nested PBConfReward
 * messages handled by the PBConfReward overloads of Write and Read.
 */
using System.Collections.Generic;
using ProtoBuf;
using com.zenmera.highlordserver.proto.config;

namespace com.zenmera.highlord {
  public sealed partial class ConfigSerializer : ProtoBuf.Meta.TypeModel {
    #region Gem

    private static void Write(PBGemConf gem, ProtoWriter writer) {
      // Only the exact PBGemConf type is accepted; an instance of a derived type is handed to
      // ThrowUnexpectedSubtype instead of being written with this field layout.
      if (gem.GetType() != typeof(PBGemConf)) {
        ThrowUnexpectedSubtype(typeof(PBGemConf), gem.GetType());
      }
      if (gem.gidSpecified) {
        // The header for field 1 as Variant is the single tag byte 0x08 ((1 << 3) | 0); int32
        // values follow as varints, so a gid of 300 takes two bytes while a negative value takes
        // ten.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gem.gid, writer);
      }
      if (gem.nameIdSpecified) {
        // String fields need both the flag and a non-null value, so a flagged null writes nothing
        // and a later Read leaves the field unspecified.
        string nameId = gem.nameId;
        if (nameId != null) {
          // Field number 2 has no writer in this message; if it appears in input, Read keeps it as
          // extension data.
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          ProtoWriter.WriteString(nameId, writer);
        }
      }
      if (gem.typeSpecified) {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gem.type, writer);
      }
      if (gem.abilitySpecified) {
        string ability = gem.ability;
        if (ability != null) {
          ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
          ProtoWriter.WriteString(ability, writer);
        }
      }
      if (gem.descriptionSpecified) {
        string description = gem.description;
        if (description != null) {
          ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
          ProtoWriter.WriteString(description, writer);
        }
      }
      List<PBConfReward> material = gem.material;
      if (material != null) {
        foreach (PBConfReward reward in material) {
          // Each reward is its own field-7 record: tag 0x3A ((7 << 3) | 2), a length prefix, then
          // the nested PBConfReward bytes. StartSubItem and EndSubItem bracket the nested write so
          // its length can be recorded, and the token from one must be passed to the matching
          // EndSubItem. A null or empty list emits nothing.
          ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
          Write(reward, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      if (gem.iconSpecified) {
        string icon = gem.icon;
        if (icon != null) {
          ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
          ProtoWriter.WriteString(icon, writer);
        }
      }
      if (gem.qualitySpecified) {
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gem.quality, writer);
      }
      if (gem.equipLevelSpecified) {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gem.equipLevel, writer);
      }
      if (gem.costGoldSpecified) {
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gem.costGold, writer);
      }
      if (gem.sellPriceSpecified) {
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gem.sellPrice, writer);
      }
      if (gem.gemCoinCountSpecified) {
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gem.gemCoinCount, writer);
      }
      if (gem.buyPriceSpecified) {
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gem.buyPrice, writer);
      }
      if (gem.abilityValueSpecified) {
        // Fixed32 stores the float as four bytes after the tag 125 ((15 << 3) | 5), with no varint
        // encoding.
        ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(gem.abilityValue, writer);
      }
      List<int> flopGuideInstance = gem.flopGuideInstance;
      if (flopGuideInstance != null) {
        // Elements are written unpacked, each with its own header: the list [3, 5] becomes header,
        // 3, header, 5. Read accepts this form and the packed one.
        foreach (int instance in flopGuideInstance) {
          ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
          ProtoWriter.WriteInt32(instance, writer);
        }
      }
      List<int> flopGuideDifficuty = gem.flopGuideDifficuty;
      if (flopGuideDifficuty != null) {
        foreach (int difficulty in flopGuideDifficuty) {
          ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
          ProtoWriter.WriteInt32(difficulty, writer);
        }
      }
      if (gem.getTypeSpecified) {
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gem.getType, writer);
      }
      if (gem.powerRankSpecified) {
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gem.powerRank, writer);
      }
      // Replays fields that Read stored through its default branch, after all known fields, so
      // unrecognized field numbers survive a read-then-write round trip.
      ProtoWriter.AppendExtensionData(gem, writer);
    }

    /// <summary>
    /// Merges into gem when it is non-null, otherwise builds a new instance; scalar fields present
    /// in the input overwrite earlier values and absent ones keep them. The result is never null.
    /// </summary>
    private static PBGemConf Read(PBGemConf gem, ProtoReader reader) {
      int field;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop; a positive result is the field number just read.
      while ((field = reader.ReadFieldHeader()) > 0) {
        if (gem == null) {
          gem = new PBGemConf();
          // The new object is registered with the reader before any of its fields are read.
          ProtoReader.NoteObject(gem, reader);
        }
        string text;
        switch (field) {
          // If a scalar field occurs more than once, each occurrence overwrites the value, so the
          // last one wins.
          case 1:
            gem.gid = reader.ReadInt32();
            gem.gidSpecified = true;
            break;
          case 3:
            text = reader.ReadString();
            if (text != null) {
              gem.nameId = text;
            }
            // The flag is set whether or not the read text was null.
            gem.nameIdSpecified = true;
            break;
          case 4:
            gem.type = reader.ReadInt32();
            gem.typeSpecified = true;
            break;
          case 5:
            text = reader.ReadString();
            if (text != null) {
              gem.ability = text;
            }
            gem.abilitySpecified = true;
            break;
          case 6:
            text = reader.ReadString();
            if (text != null) {
              gem.description = text;
            }
            gem.descriptionSpecified = true;
            break;
          case 7: {
            List<PBConfReward> material = gem.material ?? new List<PBConfReward>();
            // Reads the first reward, then keeps reading while the next header carries the same
            // field number; TryReadFieldHeader leaves any other header for the outer loop. Each
            // reward is read into a fresh object because null is passed.
            int fieldNumber = reader.FieldNumber;
            do {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              PBConfReward reward = Read((PBConfReward)null, reader);
              ProtoReader.EndSubItem(token, reader);
              material.Add(reward);
            } while (reader.TryReadFieldHeader(fieldNumber));
            break;
          }
          case 8:
            text = reader.ReadString();
            if (text != null) {
              gem.icon = text;
            }
            gem.iconSpecified = true;
            break;
          case 9:
            gem.quality = reader.ReadInt32();
            gem.qualitySpecified = true;
            break;
          case 10:
            gem.equipLevel = reader.ReadInt32();
            gem.equipLevelSpecified = true;
            break;
          case 11:
            gem.costGold = reader.ReadInt32();
            gem.costGoldSpecified = true;
            break;
          case 12:
            gem.sellPrice = reader.ReadInt32();
            gem.sellPriceSpecified = true;
            break;
          case 13:
            gem.gemCoinCount = reader.ReadInt32();
            gem.gemCoinCountSpecified = true;
            break;
          case 14:
            gem.buyPrice = reader.ReadInt32();
            gem.buyPriceSpecified = true;
            break;
          case 15:
            gem.abilityValue = reader.ReadSingle();
            gem.abilityValueSpecified = true;
            break;
          case 16: {
            List<int> values = gem.flopGuideInstance ?? new List<int>();
            // Wire type String on a repeated int field marks packed encoding, one length-delimited
            // block of varints. For example [3, 5] packed is header 0x82 0x01 (field 16, wire type
            // 2), length 2, bytes 03 05, and HasSubValue loops until that length is used up.
            if (reader.WireType == WireType.String) {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                values.Add(reader.ReadInt32());
              }
              ProtoReader.EndSubItem(token, reader);
            } else {
              // Unpacked form: one value per header, with consecutive repeats of field 16 taken in
              // this inner loop.
              int fieldNumber = reader.FieldNumber;
              do {
                values.Add(reader.ReadInt32());
              } while (reader.TryReadFieldHeader(fieldNumber));
            }
            break;
          }
          case 17: {
            // Same packed-or-unpacked handling as field 16, here for field 17.
            List<int> values = gem.flopGuideDifficuty ?? new List<int>();
            if (reader.WireType == WireType.String) {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                values.Add(reader.ReadInt32());
              }
              ProtoReader.EndSubItem(token, reader);
            } else {
              int fieldNumber = reader.FieldNumber;
              do {
                values.Add(reader.ReadInt32());
              } while (reader.TryReadFieldHeader(fieldNumber));
            }
            break;
          }
          case 18:
            gem.getType = reader.ReadInt32();
            gem.getTypeSpecified = true;
            break;
          case 19:
            gem.powerRank = reader.ReadInt32();
            gem.powerRankSpecified = true;
            break;
          // Every field number without a case, including 2, lands here and is kept as extension
          // data for Write to append.
          default:
            reader.AppendExtensionData(gem);
            break;
        }
      }
      // An empty message reads no header, so the object is created here instead and the return
      // value is never null.
      if (gem == null) {
        gem = new PBGemConf();
        ProtoReader.NoteObject(gem, reader);
      }
      return gem;
    }

    /// <summary>
    /// Field numbers differ from PBGemConf: nameId is 2 here rather than 3, and the two flopGuide
    /// lists are 6 and 7 rather than 16 and 17. Write and Read must keep the same numbers.
    /// </summary>
    private static void Write(PBGemFragmentConf fragment, ProtoWriter writer) {
      if (fragment.GetType() != typeof(PBGemFragmentConf)) {
        ThrowUnexpectedSubtype(typeof(PBGemFragmentConf), fragment.GetType());
      }
      if (fragment.gidSpecified) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(fragment.gid, writer);
      }
      if (fragment.nameIdSpecified) {
        string nameId = fragment.nameId;
        if (nameId != null) {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          ProtoWriter.WriteString(nameId, writer);
        }
      }
      if (fragment.needCountSpecified) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(fragment.needCount, writer);
      }
      if (fragment.gemGidSpecified) {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(fragment.gemGid, writer);
      }
      if (fragment.pieceTextSpecified) {
        string pieceText = fragment.pieceText;
        if (pieceText != null) {
          ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
          ProtoWriter.WriteString(pieceText, writer);
        }
      }
      // Unpacked like the PBGemConf lists; the field-6 Variant header is the tag byte 0x30 ((6 <<
      // 3) | 0), repeated before each element.
      List<int> flopGuideInstance = fragment.flopGuideInstance;
      if (flopGuideInstance != null) {
        foreach (int instance in flopGuideInstance) {
          ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
          ProtoWriter.WriteInt32(instance, writer);
        }
      }
      List<int> flopGuideDifficuty = fragment.flopGuideDifficuty;
      if (flopGuideDifficuty != null) {
        foreach (int difficulty in flopGuideDifficuty) {
          ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
          ProtoWriter.WriteInt32(difficulty, writer);
        }
      }
      if (fragment.getTypeSpecified) {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(fragment.getType, writer);
      }
      // Unknown fields captured by the default branch of the matching Read are written after the
      // known ones.
      ProtoWriter.AppendExtensionData(fragment, writer);
    }

    /// <summary>
    /// Same lazy-creation and merge behaviour as the PBGemConf Read, using this message's field
    /// numbers 1 to 8.
    /// </summary>
    private static PBGemFragmentConf Read(PBGemFragmentConf fragment, ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        if (fragment == null) {
          fragment = new PBGemFragmentConf();
          ProtoReader.NoteObject(fragment, reader);
        }
        string text;
        switch (field) {
          case 1:
            fragment.gid = reader.ReadInt32();
            fragment.gidSpecified = true;
            break;
          case 2:
            text = reader.ReadString();
            if (text != null) {
              fragment.nameId = text;
            }
            fragment.nameIdSpecified = true;
            break;
          case 3:
            fragment.needCount = reader.ReadInt32();
            fragment.needCountSpecified = true;
            break;
          case 4:
            fragment.gemGid = reader.ReadInt32();
            fragment.gemGidSpecified = true;
            break;
          case 5:
            text = reader.ReadString();
            if (text != null) {
              fragment.pieceText = text;
            }
            fragment.pieceTextSpecified = true;
            break;
          case 6: {
            List<int> values = fragment.flopGuideInstance ?? new List<int>();
            // Packed block of varints when the wire type is String, otherwise one value per
            // field-6 header.
            if (reader.WireType == WireType.String) {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                values.Add(reader.ReadInt32());
              }
              ProtoReader.EndSubItem(token, reader);
            } else {
              int fieldNumber = reader.FieldNumber;
              do {
                values.Add(reader.ReadInt32());
              } while (reader.TryReadFieldHeader(fieldNumber));
            }
            break;
          }
          case 7: {
            List<int> values = fragment.flopGuideDifficuty ?? new List<int>();
            // Same packed-or-unpacked handling, for field 7.
            if (reader.WireType == WireType.String) {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                values.Add(reader.ReadInt32());
              }
              ProtoReader.EndSubItem(token, reader);
            } else {
              int fieldNumber = reader.FieldNumber;
              do {
                values.Add(reader.ReadInt32());
              } while (reader.TryReadFieldHeader(fieldNumber));
            }
            break;
          }
          case 8:
            fragment.getType = reader.ReadInt32();
            fragment.getTypeSpecified = true;
            break;
          default:
            // Field numbers above 8 or otherwise unmatched are stored as extension data.
            reader.AppendExtensionData(fragment);
            break;
        }
      }
      // No fields read means no object yet, so an empty fragment is created and returned.
      if (fragment == null) {
        fragment = new PBGemFragmentConf();
        ProtoReader.NoteObject(fragment, reader);
      }
      return fragment;
    }

    /// <summary>
    /// Four int32 fields numbered 1 to 4, all Variant, with no strings, lists or nested messages.
    /// </summary>
    private static void Write(PBGemShopConf shop, ProtoWriter writer) {
      if (shop.GetType() != typeof(PBGemShopConf)) {
        ThrowUnexpectedSubtype(typeof(PBGemShopConf), shop.GetType());
      }
      if (shop.gidSpecified) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(shop.gid, writer);
      }
      if (shop.itemCountSpecified) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(shop.itemCount, writer);
      }
      if (shop.gemCoinSpecified) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(shop.gemCoin, writer);
      }
      if (shop.itemGidSpecified) {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(shop.itemGid, writer);
      }
      ProtoWriter.AppendExtensionData(shop, writer);
    }

    /// <summary>
    /// When merging into an existing shop, a field missing from the input keeps its previous value
    /// and flag.
    /// </summary>
    private static PBGemShopConf Read(PBGemShopConf shop, ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        if (shop == null) {
          shop = new PBGemShopConf();
          ProtoReader.NoteObject(shop, reader);
        }
        switch (field) {
          case 1:
            shop.gid = reader.ReadInt32();
            shop.gidSpecified = true;
            break;
          case 2:
            shop.itemCount = reader.ReadInt32();
            shop.itemCountSpecified = true;
            break;
          case 3:
            shop.gemCoin = reader.ReadInt32();
            shop.gemCoinSpecified = true;
            break;
          case 4:
            shop.itemGid = reader.ReadInt32();
            shop.itemGidSpecified = true;
            break;
          default:
            // Unmatched field numbers, such as 5, are kept as extension data.
            reader.AppendExtensionData(shop);
            break;
        }
      }
      // An empty input still yields a new, fully unspecified shop rather than null.
      if (shop == null) {
        shop = new PBGemShopConf();
        ProtoReader.NoteObject(shop, reader);
      }
      return shop;
    }

    #endregion
  }
}
