/*
 * Converts five mail and price configuration types to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each Read walks the field headers of one message,
 * creates its target object only when the first field or the message end is reached, and keeps
 * unknown field numbers as extension data. Each Write checks the exact runtime type, emits only
 * the fields whose Specified flag is set, and then appends the stored extension data. Nested
 * messages are framed with StartSubItem/EndSubItem and handed to the matching Read or Write
 * overload, such as mail language entries and reward entries inside the mail message.
 */
namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills obj from the current message, or builds a new object when obj is null; each branch
        /// creates the object lazily just before storing its first value, so a caller may pass null
        /// and still receive a populated instance.
        /// </summary>
        private static com.zenmera.highlordserver.proto.userconfigs.PBMailConf Read(com.zenmera.highlordserver.proto.userconfigs.PBMailConf obj, ProtoBuf.ProtoReader reader)
        {
          int num;
          // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop;
          // any positive value is a field number that is dispatched below.
          while ((num = reader.ReadFieldHeader()) > 0)
          {
            // Field numbers map as 1 id, 2 endTime, 3 beginTime, 4 rewards, 5 pop and 6
            // languageConf; any other number falls through to extension data.
            if (num != 1)
            {
              if (num != 2)
              {
                if (num != 3)
                {
                  if (num != 4)
                  {
                    if (num != 5)
                    {
                      if (num != 6)
                      {
                        if (obj == null)
                        {
                          com.zenmera.highlordserver.proto.userconfigs.PBMailConf excessData = new com.zenmera.highlordserver.proto.userconfigs.PBMailConf();
                          // NoteObject registers the new instance with the reader before any field
                          // is stored, so protobuf-net's reference tracking sees the same object
                          // that is returned.
                          ProtoBuf.ProtoReader.NoteObject((object) excessData, reader);
                          obj = excessData;
                        }
                        // Unknown fields are stored on the object as extension data rather than
                        // being dropped, and the Write methods in this class send them back out
                        // through AppendExtensionData.
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                      }
                      else
                      {
                        if (obj == null)
                        {
                          com.zenmera.highlordserver.proto.userconfigs.PBMailConf pbMailConf = new com.zenmera.highlordserver.proto.userconfigs.PBMailConf();
                          ProtoBuf.ProtoReader.NoteObject((object) pbMailConf, reader);
                          obj = pbMailConf;
                        }
                        System.Collections.Generic.List<com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf> list = obj.languageConf;
                        if (list == null)
                          list = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf>();
                        // The field number is saved so that the loop below keeps reading while the
                        // following header repeats it; for example three consecutive field-6
                        // entries are consumed in one pass.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                          System.Collections.Generic.List<com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf> list1 = list;
                          // Each entry is a length-delimited nested message; the token marks its
                          // bounds so that the inner Read stops at the entry's end, and passing
                          // null makes that Read create a fresh element.
                          ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                          com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf mailLanguageConf = DataModelSerializer.Read((com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf) null, reader);
                          ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                          list1.Add(mailLanguageConf);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                      }
                    }
                    else
                    {
                      bool flag;
                      if (obj == null)
                      {
                        com.zenmera.highlordserver.proto.userconfigs.PBMailConf pbMailConf = new com.zenmera.highlordserver.proto.userconfigs.PBMailConf();
                        ProtoBuf.ProtoReader.NoteObject((object) pbMailConf, reader);
                        obj = pbMailConf;
                      }
                      // Field 5 is read as a varint boolean, and popSpecified is set so that the
                      // value counts as present even when it is false.
                      bool flag1 = reader.ReadBoolean();
                      obj.pop = flag1;
                      flag = true;
                      obj.popSpecified = flag;
                    }
                  }
                  else
                  {
                    if (obj == null)
                    {
                      com.zenmera.highlordserver.proto.userconfigs.PBMailConf pbMailConf = new com.zenmera.highlordserver.proto.userconfigs.PBMailConf();
                      ProtoBuf.ProtoReader.NoteObject((object) pbMailConf, reader);
                      obj = pbMailConf;
                    }
                    System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> rewards = obj.rewards;
                    if (rewards == null)
                      rewards = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
                    // Reward entries use the same repeated-field pattern as field 6:
                    // TryReadFieldHeader consumes the next header only when it carries the same
                    // number, otherwise it leaves that header for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                      System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> list = rewards;
                      ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                      com.zenmera.highlordserver.proto.view.PBViewReward pbViewReward = DataModelSerializer.Read((com.zenmera.highlordserver.proto.view.PBViewReward) null, reader);
                      ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                      list.Add(pbViewReward);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                  }
                }
                else
                {
                  if (obj == null)
                  {
                    com.zenmera.highlordserver.proto.userconfigs.PBMailConf pbMailConf = new com.zenmera.highlordserver.proto.userconfigs.PBMailConf();
                    ProtoBuf.ProtoReader.NoteObject((object) pbMailConf, reader);
                    obj = pbMailConf;
                  }
                  // Field 3 fills beginTime, while field 2 in the branch below fills endTime; the
                  // numbers do not follow the order in which the branches appear.
                  long num2 = reader.ReadInt64();
                  obj.beginTime = num2;
                  obj.beginTimeSpecified = true;
                }
              }
              else
              {
                if (obj == null)
                {
                  com.zenmera.highlordserver.proto.userconfigs.PBMailConf pbMailConf = new com.zenmera.highlordserver.proto.userconfigs.PBMailConf();
                  ProtoBuf.ProtoReader.NoteObject((object) pbMailConf, reader);
                  obj = pbMailConf;
                }
                long num2 = reader.ReadInt64();
                obj.endTime = num2;
                obj.endTimeSpecified = true;
              }
            }
            else
            {
              if (obj == null)
              {
                com.zenmera.highlordserver.proto.userconfigs.PBMailConf pbMailConf = new com.zenmera.highlordserver.proto.userconfigs.PBMailConf();
                ProtoBuf.ProtoReader.NoteObject((object) pbMailConf, reader);
                obj = pbMailConf;
              }
              // Field 1 is the 64-bit id; like every scalar here it also sets its Specified flag,
              // so a wire value of 0 is still marked as present.
              long num2 = reader.ReadInt64();
              obj.id = num2;
              obj.idSpecified = true;
            }
          }
          // An empty message never enters the loop, so this step makes sure a non-null object is
          // returned even when no field was read.
          if (obj == null)
          {
            com.zenmera.highlordserver.proto.userconfigs.PBMailConf pbMailConf = new com.zenmera.highlordserver.proto.userconfigs.PBMailConf();
            ProtoBuf.ProtoReader.NoteObject((object) pbMailConf, reader);
            obj = pbMailConf;
          }
          return obj;
        }

        /// <summary>
        /// Writes the enum as field 1 with a varint value; the header is written first, so an
        /// out-of-range value fails after the header has already gone to the writer.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf value, ProtoBuf.ProtoWriter writer)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
          // The accepted values are 0 through 11 and 15 through 25; for example 12, 13, 14 or 26
          // reach the default branch.
          switch ((int) value)
          {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
            case 15:
            case 16:
            case 17:
            case 18:
            case 19:
            case 20:
            case 21:
            case 22:
            case 23:
            case 24:
            case 25:
              ProtoBuf.ProtoWriter.WriteInt32((int) value, writer);
              break;
            default:
              // Rejects a value outside the accepted set instead of writing an arbitrary integer.
              ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) value);
              break;
          }
        }

        /// <summary>
        /// The incoming value is not used; the result depends only on the varint read from the
        /// wire, and it is checked against the same set of values that Write accepts.
        /// </summary>
        private static com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf Read(com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf value, ProtoBuf.ProtoReader reader)
        {
          com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf dataTypeConf;
          int num = reader.ReadInt32();
          switch (num)
          {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
            case 15:
            case 16:
            case 17:
            case 18:
            case 19:
            case 20:
            case 21:
            case 22:
            case 23:
            case 24:
            case 25:
              dataTypeConf = (com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf) num;
              break;
            default:
              // For a value such as 13, protobuf-net's ThrowEnumException raises an error; the
              // default assignment below only gives the variable a value on this path.
              reader.ThrowEnumException(typeof (com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf), num);
              dataTypeConf = default (com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf);
              break;
          }
          return dataTypeConf;
        }

        /// <summary>
        /// Writes up to four string fields (1 languageCode, 2 title, 3 content, 4 senderName) as
        /// length-delimited values, followed by any stored extension data.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf obj, ProtoBuf.ProtoWriter writer)
        {
          // Only the exact type is serialized; a derived instance is rejected because this method
          // would write none of the derived type's extra members.
          if (obj.GetType() != typeof (com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf), obj.GetType());
          // A string is written only when its Specified flag is true and the value is non-null, so
          // a specified null title or content produces no bytes at all.
          if (obj.languageCodeSpecified)
          {
            string languageCode = obj.languageCode;
            if (languageCode != null)
            {
              ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
              ProtoBuf.ProtoWriter.WriteString(languageCode, writer);
            }
          }
          if (obj.titleSpecified)
          {
            string title = obj.title;
            if (title != null)
            {
              ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
              ProtoBuf.ProtoWriter.WriteString(title, writer);
            }
          }
          if (obj.contentSpecified)
          {
            string content = obj.content;
            if (content != null)
            {
              ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
              ProtoBuf.ProtoWriter.WriteString(content, writer);
            }
          }
          if (obj.senderNameSpecified)
          {
            string senderName = obj.senderName;
            if (senderName != null)
            {
              ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
              ProtoBuf.ProtoWriter.WriteString(senderName, writer);
            }
          }
          // Writes back any unknown fields that were kept when the object was read, so they
          // survive a read-write round trip.
          ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reverses the Write above: fields 1 to 4 fill languageCode, title, content and
        /// senderName, and other numbers go to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf Read(com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf obj, ProtoBuf.ProtoReader reader)
        {
          int num;
          while ((num = reader.ReadFieldHeader()) > 0)
          {
            if (num != 1)
            {
              if (num != 2)
              {
                if (num != 3)
                {
                  if (num != 4)
                  {
                    if (obj == null)
                    {
                      com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf excessData = new com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf();
                      ProtoBuf.ProtoReader.NoteObject((object) excessData, reader);
                      obj = excessData;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                  }
                  else
                  {
                    if (obj == null)
                    {
                      com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf mailLanguageConf = new com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf();
                      ProtoBuf.ProtoReader.NoteObject((object) mailLanguageConf, reader);
                      obj = mailLanguageConf;
                    }
                    // A null result leaves senderName as it was, but the Specified flag is still
                    // set, so a later Write can skip the field if the stored value is null.
                    string str1 = reader.ReadString();
                    if (str1 != null)
                      obj.senderName = str1;
                    obj.senderNameSpecified = true;
                  }
                }
                else
                {
                  if (obj == null)
                  {
                    com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf mailLanguageConf = new com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf();
                    ProtoBuf.ProtoReader.NoteObject((object) mailLanguageConf, reader);
                    obj = mailLanguageConf;
                  }
                  string str1 = reader.ReadString();
                  if (str1 != null)
                    obj.content = str1;
                  obj.contentSpecified = true;
                }
              }
              else
              {
                if (obj == null)
                {
                  com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf mailLanguageConf = new com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf();
                  ProtoBuf.ProtoReader.NoteObject((object) mailLanguageConf, reader);
                  obj = mailLanguageConf;
                }
                string str1 = reader.ReadString();
                if (str1 != null)
                  obj.title = str1;
                obj.titleSpecified = true;
              }
            }
            else
            {
              if (obj == null)
              {
                com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf mailLanguageConf = new com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf();
                ProtoBuf.ProtoReader.NoteObject((object) mailLanguageConf, reader);
                obj = mailLanguageConf;
              }
              string str1 = reader.ReadString();
              if (str1 != null)
                obj.languageCode = str1;
              obj.languageCodeSpecified = true;
            }
          }
          // Returns a new empty instance for a message with no fields, matching the other Read
          // methods.
          if (obj == null)
          {
            com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf mailLanguageConf = new com.zenmera.highlordserver.proto.userconfigs.PBMailLanguageConf();
            ProtoBuf.ProtoReader.NoteObject((object) mailLanguageConf, reader);
            obj = mailLanguageConf;
          }
          return obj;
        }

        /// <summary>
        /// Writes the channel strings as field 1 and the price entries as field 2, then appends
        /// extension data; unlike the scalar fields, lists have no Specified flag and are skipped
        /// only when they are null.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.userconfigs.PBMojoConf obj, ProtoBuf.ProtoWriter writer)
        {
          if (obj.GetType() != typeof(com.zenmera.highlordserver.proto.userconfigs.PBMojoConf))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.userconfigs.PBMojoConf), obj.GetType());

          System.Collections.Generic.List<string> channels = obj.channels;
          if (channels != null)
          {
              // Each string gets its own field-1 header (unpacked repeated encoding), so a list of
              // two channels produces two header-value pairs.
              foreach (string val in channels)
              {
                  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(val, writer);
              }
          }

          System.Collections.Generic.List<com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf> prices = obj.prices;
          if (prices != null)
          {
            foreach (com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf prote in prices)
            {
              // Each price entry is framed as a length-delimited sub-message; StartSubItem and
              // EndSubItem wrap the nested Write so that the entry's length prefix is filled in.
              ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(prote, writer);
              DataModelSerializer.Write(prote, writer);
              ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
          }
          ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads field 1 as repeated strings and field 2 as repeated nested price messages; any
        /// other number goes to extension data.
        /// </summary>
        private static com.zenmera.highlordserver.proto.userconfigs.PBMojoConf Read(com.zenmera.highlordserver.proto.userconfigs.PBMojoConf obj, ProtoBuf.ProtoReader reader)
        {
          int num;
          while ((num = reader.ReadFieldHeader()) > 0)
          {
            if (num != 1)
            {
              if (num != 2)
              {
                if (obj == null)
                {
                  com.zenmera.highlordserver.proto.userconfigs.PBMojoConf pbMojoConf = new com.zenmera.highlordserver.proto.userconfigs.PBMojoConf();
                  ProtoBuf.ProtoReader.NoteObject((object) pbMojoConf, reader);
                  obj = pbMojoConf;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
              }
              else
              {
                if (obj == null)
                {
                  com.zenmera.highlordserver.proto.userconfigs.PBMojoConf pbMojoConf = new com.zenmera.highlordserver.proto.userconfigs.PBMojoConf();
                  ProtoBuf.ProtoReader.NoteObject((object) pbMojoConf, reader);
                  obj = pbMojoConf;
                }
                System.Collections.Generic.List<com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf> prices = obj.prices;
                if (prices == null)
                  prices = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf>();
                // Consecutive field-2 entries are read in one pass; the loop stops when the next
                // header has a different number or the message ends.
                int fieldNumber = reader.FieldNumber;
                do
                {
                  System.Collections.Generic.List<com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf> list = prices;
                  ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                  com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf mojoPriceConf = DataModelSerializer.Read((com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf) null, reader);
                  ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                  list.Add(mojoPriceConf);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
              }
            }
            else
            {
              if (obj == null)
              {
                com.zenmera.highlordserver.proto.userconfigs.PBMojoConf pbMojoConf = new com.zenmera.highlordserver.proto.userconfigs.PBMojoConf();
                ProtoBuf.ProtoReader.NoteObject((object) pbMojoConf, reader);
                obj = pbMojoConf;
              }
              System.Collections.Generic.List<string> list = obj.channels;
              if (list == null)
                list = new System.Collections.Generic.List<string>();
              // Strings are read one per header while the next header is also field 1; each call
              // to ReadString consumes exactly one length-delimited value.
              int fieldNumber = reader.FieldNumber;
              do
              {
                list.Add((string) reader.ReadString());
              }
              while (reader.TryReadFieldHeader(fieldNumber));
            }
          }
          if (obj == null)
          {
            com.zenmera.highlordserver.proto.userconfigs.PBMojoConf pbMojoConf = new com.zenmera.highlordserver.proto.userconfigs.PBMojoConf();
            ProtoBuf.ProtoReader.NoteObject((object) pbMojoConf, reader);
            obj = pbMojoConf;
          }
          return obj;
        }

        /// <summary>
        /// Writes the price fields 1 to 5 and then 7 to 11; field number 6 is not written here, and
        /// each field depends on its own Specified flag.
        /// </summary>
        private static void Write(com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf obj, ProtoBuf.ProtoWriter writer)
        {
          if (obj.GetType() != typeof (com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf), obj.GetType());
          // Integer fields are written whenever they are specified, including zero; for example
          // gid 0 with gidSpecified true still writes a header and a single 0 byte.
          if (obj.gidSpecified)
          {
            int gid = obj.gid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(gid, writer);
          }
          if (obj.typeSpecified)
          {
            int type = obj.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(type, writer);
          }
          // itemId, nameId and icon follow the string rule used elsewhere: they must be specified
          // and also non-null to be written.
          if (obj.itemIdSpecified)
          {
            string itemId = obj.itemId;
            if (itemId != null)
            {
              ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
              ProtoBuf.ProtoWriter.WriteString(itemId, writer);
            }
          }
          if (obj.mojoSpecified)
          {
            int mojo = obj.mojo;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(mojo, writer);
          }
          if (obj.firstTimeMojoSpecified)
          {
            int firstTimeMojo = obj.firstTimeMojo;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(firstTimeMojo, writer);
          }
          if (obj.eachTimeMojoSpecified)
          {
            int eachTimeMojo = obj.eachTimeMojo;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            // eachTimeMojo is written under field 7, directly after firstTimeMojo at field 5.
            ProtoBuf.ProtoWriter.WriteInt32(eachTimeMojo, writer);
          }
          if (obj.usdPriceSpecified)
          {
            float usdPrice = obj.usdPrice;
            // Both prices are written as Fixed32 singles, which always take four bytes whatever
            // the value, unlike the varint fields above.
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(usdPrice, writer);
          }
          if (obj.rmbPriceSpecified)
          {
            float rmbPrice = obj.rmbPrice;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(rmbPrice, writer);
          }
          if (obj.nameIdSpecified)
          {
            string nameId = obj.nameId;
            if (nameId != null)
            {
              ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
              ProtoBuf.ProtoWriter.WriteString(nameId, writer);
            }
          }
          if (obj.iconSpecified)
          {
            string icon = obj.icon;
            if (icon != null)
            {
              ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
              ProtoBuf.ProtoWriter.WriteString(icon, writer);
            }
          }
          // Unknown fields kept from an earlier read are written last, after all known fields.
          ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }
    }
}
