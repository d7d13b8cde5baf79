/*
 * Reads and writes protobuf messages for the server-list and random-user RPCs, as one part of the
 * partial DataModelSerializer, which works on ProtoReader and ProtoWriter streams. Every Read
 * overload uses the same loop. It takes field headers until the current scope ends and switches on
 * the field number. It creates the target instance only when it is first needed, and passes any
 * unknown field to extension data. Nested messages are handled by calling the Read or Write
 * overload that the static type of the argument selects, so the wrapper, request and response
 * methods call one another. Each Write overload first rejects subtypes, then emits its known
 * fields in ascending field-number order, and appends extension data last.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord
{
	public sealed partial class DataModelSerializer : TypeModel
	{
	    /// <summary>
	    /// Builds a PBGetRandomUserMessage.PBResponse from the reader's current scope, merging into
	    /// message when the caller passes one in. Only field 1, a repeated nested PBViewUserSimple,
	    /// is recognised. Any other field number goes to extension data.
	    /// </summary>
	    private static com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse message, ProtoBuf.ProtoReader reader)
	    {
	        int field;
	        // ReadFieldHeader returns 0 once the current scope is used up, which is either the end
	        // of the stream or the end of the enclosing sub-item. That return value is the only
	        // way this loop stops.
	        while ((field = reader.ReadFieldHeader()) > 0)
	        {
	            switch (field)
	            {
	            case 1:
	                {
	                    // The instance is created lazily, at the first field, so a message
	                    // supplied by the caller is reused and not replaced.
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse();
	                        // NoteObject registers the fresh instance with the reader before any
	                        // of its fields are read into it.
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    List<com.zenmera.highlordserver.proto.view.PBViewUserSimple> users = message.users;
	                    if (users == null)
	                    {
	                        users = new List<com.zenmera.highlordserver.proto.view.PBViewUserSimple>();
	                    }
	                    // Keeps the field number so the loop below continues only through adjacent
	                    // entries of this same field.
	                    int fieldNumber = reader.FieldNumber;
	                    // Each pass reads one length-delimited entry. The loop repeats while the
	                    // next header carries the same field number. TryReadFieldHeader consumes
	                    // that header only when it matches, so a different field is left for the
	                    // outer loop. A later entry for field 1 that is not adjacent re-enters
	                    // this case through the switch.
	                    do
	                    {
	                        List<com.zenmera.highlordserver.proto.view.PBViewUserSimple> target = users;
	                        // StartSubItem limits the reader to this entry's length-prefixed
	                        // bytes. EndSubItem must follow the nested Read so the reader resumes
	                        // right after the entry.
	                        SubItemToken token = ProtoReader.StartSubItem(reader);
	                        // Casting null picks the PBViewUserSimple overload and makes it create
	                        // a new object for each entry instead of merging into an earlier one.
	                        com.zenmera.highlordserver.proto.view.PBViewUserSimple user = Read((com.zenmera.highlordserver.proto.view.PBViewUserSimple)null, reader);
	                        ProtoReader.EndSubItem(token, reader);
	                        target.Add(user);
	                    }
	                    while (reader.TryReadFieldHeader(fieldNumber));
	                    // continue goes straight to the next header and skips the extension-data
	                    // step, which only unhandled fields reach.
	                    continue;
	                }
	            }
	            // Only field numbers the switch does not handle reach this point, for example
	            // field 2 in this message. Their raw value still needs a message to attach to.
	            if (message == null)
	            {
	                com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse();
	                ProtoReader.NoteObject(created, reader);
	                message = created;
	            }
	            // AppendExtensionData keeps the unrecognised field on the message. This lets a
	            // matching writer re-emit it through ProtoWriter.AppendExtensionData rather than
	            // losing it.
	            reader.AppendExtensionData(message);
	        }
	        // With empty input and no message passed in, the loop body never ran. A new empty
	        // instance is returned so callers never get null.
	        if (message == null)
	        {
	            com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBGetRandomUserMessage.PBResponse();
	            ProtoReader.NoteObject(created, reader);
	            message = created;
	        }
	        return message;
	    }
		/// <summary>
		/// Builds a PBGetServerListMessage.PBResponse, merging into message when one is passed in.
		/// Fields 4 and 5 are repeated nested views. Fields 8 and 9 are Int32 values with Specified
		/// flags. Field 10 is a nested account. Fields 11 and 13 are strings, and field 12 is a
		/// repeated Int32 that may be packed or unpacked. Fields 1 to 3, 6, 7 and any other number
		/// go to extension data.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse Read(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse message, ProtoBuf.ProtoReader reader)
	    {
	        int field;
	        while ((field = reader.ReadFieldHeader()) > 0)
	        {
	            switch (field)
	            {
	            // A PBViewServer entry arrives with header byte 0x22, since (4 << 3) | 2 is 34,
	            // meaning field 4 with the length-delimited wire type.
	            case 4:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    List<com.zenmera.highlordserver.proto.view.PBViewServer> servers = message.servers;
	                    if (servers == null)
	                    {
	                        servers = new List<com.zenmera.highlordserver.proto.view.PBViewServer>();
	                    }
	                    // Same adjacent-run pattern as field 1 of the random-user response. Each
	                    // PBViewServer entry is framed by its own sub-item and read into a fresh
	                    // object.
	                    int fieldNumber = reader.FieldNumber;
	                    do
	                    {
	                        List<com.zenmera.highlordserver.proto.view.PBViewServer> target = servers;
	                        SubItemToken token = ProtoReader.StartSubItem(reader);
	                        // The null argument makes the PBViewServer overload allocate a
	                        // separate instance for each entry.
	                        com.zenmera.highlordserver.proto.view.PBViewServer server = Read((com.zenmera.highlordserver.proto.view.PBViewServer)null, reader);
	                        ProtoReader.EndSubItem(token, reader);
	                        target.Add(server);
	                    }
	                    while (reader.TryReadFieldHeader(fieldNumber));
	                    continue;
	                }
	            case 5:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    List<com.zenmera.highlordserver.proto.view.PBViewUserServerInfo> userServers = message.userServers;
	                    if (userServers == null)
	                    {
	                        userServers = new List<com.zenmera.highlordserver.proto.view.PBViewUserServerInfo>();
	                    }
	                    // Remembers field 5 so the run of adjacent PBViewUserServerInfo entries is
	                    // read in one pass.
	                    int fieldNumber = reader.FieldNumber;
	                    do
	                    {
	                        List<com.zenmera.highlordserver.proto.view.PBViewUserServerInfo> target = userServers;
	                        SubItemToken token = ProtoReader.StartSubItem(reader);
	                        // Each entry is read into a new object, because null is passed and no
	                        // existing value is merged.
	                        com.zenmera.highlordserver.proto.view.PBViewUserServerInfo userServer = Read((com.zenmera.highlordserver.proto.view.PBViewUserServerInfo)null, reader);
	                        ProtoReader.EndSubItem(token, reader);
	                        target.Add(userServer);
	                    }
	                    while (reader.TryReadFieldHeader(fieldNumber));
	                    continue;
	                }
	            case 8:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        // The Specified flag is set together with the value. A 0 read here
	                        // still marks field 8 as present, so Write re-emits it, even though 0
	                        // is also the int default.
	                        int num = reader.ReadInt32();
	                        message.lastServerIdInt = num;
	                        message.lastServerIdIntSpecified = true;
	                    }
	                    continue;
	                }
	            case 9:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        // Same pattern as field 8. suggestServerIdIntSpecified turns true
	                        // whenever field 9 appears, whatever its value.
	                        int num2 = reader.ReadInt32();
	                        message.suggestServerIdInt = num2;
	                        message.suggestServerIdIntSpecified = true;
	                    }
	                    continue;
	                }
	            case 10:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    // The current account is passed to the nested Read, so a second occurrence
	                    // of field 10 merges its fields into the object built from the first
	                    // occurrence instead of starting over.
	                    com.zenmera.highlordserver.proto.view.PBViewUserAccount existing = message.account;
	                    SubItemToken token = ProtoReader.StartSubItem(reader);
	                    com.zenmera.highlordserver.proto.view.PBViewUserAccount read = Read(existing, reader);
	                    ProtoReader.EndSubItem(token, reader);
	                    com.zenmera.highlordserver.proto.view.PBViewUserAccount account = read;
	                    // The field is assigned only when the nested Read returned an object, so a
	                    // null result never clears an account that is already set.
	                    if (account != null)
	                    {
	                        message.account = account;
	                    }
	                    continue;
	                }
	            case 11:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    // The string is stored only when ReadString yields non-null.
	                    // ssoTokenSpecified is set in both cases, and Write still skips the field
	                    // if the stored value is null.
	                    string ssoToken = reader.ReadString();
	                    if (ssoToken != null)
	                    {
	                        message.ssoToken = ssoToken;
	                    }
	                    message.ssoTokenSpecified = true;
	                    continue;
	                }
	            case 12:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    List<int> serverIds = message.lastServerIds;
	                    if (serverIds == null)
	                    {
	                        serverIds = new List<int>();
	                    }
	                    // Field 12 accepts both encodings. For the values 3 and 7, unpacked input
	                    // is 0x60 0x03 0x60 0x07, two varint fields with header (12 << 3) | 0 =
	                    // 96. Packed input is 0x62 0x02 0x03 0x07, one length-delimited block with
	                    // header 98 and length 2.
	                    if (reader.WireType != WireType.String)
	                    {
	                        int fieldNumber = reader.FieldNumber;
	                        do
	                        {
	                            // Unpacked path: one varint per header, continuing while the next
	                            // header is again field 12.
	                            serverIds.Add(reader.ReadInt32());
	                        }
	                        while (reader.TryReadFieldHeader(fieldNumber));
	                    }
	                    else
	                    {
	                        // Packed path: StartSubItem bounds reading to the block's length
	                        // prefix, and HasSubValue stays true while varints remain inside it.
	                        // For the block 0x02 0x03 0x07 it adds 3, then 7, then stops.
	                        SubItemToken token = ProtoReader.StartSubItem(reader);
	                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
	                        {
	                            serverIds.Add(reader.ReadInt32());
	                        }
	                        ProtoReader.EndSubItem(token, reader);
	                    }
	                    continue;
	                }
	            case 13:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    // Stored in ppacNotice only when non-null. The Specified flag is set
	                    // whenever field 13 is present.
	                    string notice = reader.ReadString();
	                    if (notice != null)
	                    {
	                        message.ppacNotice = notice;
	                    }
	                    message.ppacNoticeSpecified = true;
	                    continue;
	                }
	            }
	            if (message == null)
	            {
	                com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse();
	                ProtoReader.NoteObject(created, reader);
	                message = created;
	            }
	            // Unknown fields of this response are preserved as extension data, as in the other
	            // Read overloads.
	            reader.AppendExtensionData(message);
	        }
	        // Returns an empty response instead of null when nothing was read and nothing was
	        // passed in.
	        if (message == null)
	        {
	            com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse();
	            ProtoReader.NoteObject(created, reader);
	            message = created;
	        }
	        return message;
	    }
	
		/// <summary>
		/// Writes a PBGetServerListMessage.PBResponse field by field, in ascending order from 4 to
		/// 13, then appends any extension data. Lists and the account are written whenever they are
		/// non-null. Scalars need their Specified flag. Strings need both the flag and a non-null
		/// value.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse message, ProtoWriter writer)
	    {
	        // Only the exact declared type is accepted. An instance of a subclass makes
	        // ThrowUnexpectedSubtype throw before anything is written.
	        if (message.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse))
	        {
	            TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse), message.GetType());
	        }
	        // Each PBViewServer gets its own header and length-delimited body. A null list and an
	        // empty list both write nothing for field 4.
	        if (message.servers != null)
	        {
	            List<com.zenmera.highlordserver.proto.view.PBViewServer> servers = message.servers;
	            List<com.zenmera.highlordserver.proto.view.PBViewServer> serverList = servers;
	            foreach (com.zenmera.highlordserver.proto.view.PBViewServer server in serverList)
	            {
	                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
	                // The token from StartSubItem must go to EndSubItem after the nested Write, so
	                // the entry is framed with its length.
	                SubItemToken serverToken = ProtoWriter.StartSubItem(server, writer);
	                Write(server, writer);
	                ProtoWriter.EndSubItem(serverToken, writer);
	            }
	        }
	        if (message.userServers != null)
	        {
	            List<com.zenmera.highlordserver.proto.view.PBViewUserServerInfo> userServers = message.userServers;
	            List<com.zenmera.highlordserver.proto.view.PBViewUserServerInfo> userServerList = userServers;
	            foreach (com.zenmera.highlordserver.proto.view.PBViewUserServerInfo userServer in userServerList)
	            {
	                // Entries are written as repeated field 5 with wire type String. This matches
	                // the do/while run in the Read overload above.
	                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
	                SubItemToken userServerToken = ProtoWriter.StartSubItem(userServer, writer);
	                Write(userServer, writer);
	                ProtoWriter.EndSubItem(userServerToken, writer);
	            }
	        }
	        // Presence comes from the flag and not from the value. With the flag true, 0 is
	        // written as field 8. With the flag false, field 8 is omitted even when
	        // lastServerIdInt is non-zero.
	        if (message.lastServerIdIntSpecified)
	        {
	            int lastServerId = message.lastServerIdInt;
	            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
	            ProtoWriter.WriteInt32(lastServerId, writer);
	        }
	        if (message.suggestServerIdIntSpecified)
	        {
	            int suggestServerId = message.suggestServerIdInt;
	            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
	            ProtoWriter.WriteInt32(suggestServerId, writer);
	        }
	        // The account has no Specified flag, so any non-null account is written as
	        // length-delimited field 10.
	        if (message.account != null)
	        {
	            com.zenmera.highlordserver.proto.view.PBViewUserAccount account = message.account;
	            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
	            SubItemToken accountToken = ProtoWriter.StartSubItem(account, writer);
	            Write(account, writer);
	            ProtoWriter.EndSubItem(accountToken, writer);
	        }
	        // Both the flag and a non-null string are required. A message read with
	        // ssoTokenSpecified set but no token assigned writes nothing here.
	        if (message.ssoTokenSpecified)
	        {
	            string ssoToken = message.ssoToken;
	            if (ssoToken != null)
	            {
	                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
	                ProtoWriter.WriteString(ssoToken, writer);
	            }
	        }
	        // lastServerIds is always written unpacked, with one Variant header per value. The
	        // values 3 and 7 produce 0x60 0x03 0x60 0x07, which the non-String branch of the Read
	        // overload accepts.
	        if (message.lastServerIds != null)
	        {
	            List<int> lastServerIds = message.lastServerIds;
	            List<int> serverIdList = lastServerIds;
	            foreach (int serverId in serverIdList)
	            {
	                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
	                ProtoWriter.WriteInt32(serverId, writer);
	            }
	        }
	        // Same rule as ssoToken: field 13 is written only when ppacNoticeSpecified is true and
	        // ppacNotice is non-null.
	        if (message.ppacNoticeSpecified)
	        {
	            string notice = message.ppacNotice;
	            if (notice != null)
	            {
	                ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
	                ProtoWriter.WriteString(notice, writer);
	            }
	        }
	        // Extension data collected during Read is emitted after all known fields, so
	        // unrecognised fields round-trip but may change position in the stream.
	        ProtoWriter.AppendExtensionData(message, writer);
	    }
		/// <summary>
		/// Reads the PBGetServerListMessage wrapper. Its four slots, request, commonRequest,
		/// response and commonResponse, are fields 1 to 4, each a length-delimited sub-message
		/// handled by the matching Read overload. Anything else goes to extension data.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage Read(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage message, ProtoBuf.ProtoReader reader)
	    {
	        int field;
	        while ((field = reader.ReadFieldHeader()) > 0)
	        {
	            switch (field)
	            {
	            case 1:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    // The existing request is handed to the nested Read, so repeated
	                    // occurrences of field 1 merge into one object.
	                    com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest existing = message.request;
	                    SubItemToken token = ProtoReader.StartSubItem(reader);
	                    com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest read = Read(existing, reader);
	                    ProtoReader.EndSubItem(token, reader);
	                    com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest request = read;
	                    if (request != null)
	                    {
	                        message.request = request;
	                    }
	                    continue;
	                }
	            case 2:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    com.zenmera.highlordserver.proto.rpc.PBCommonRequest existing = message.commonRequest;
	                    SubItemToken token = ProtoReader.StartSubItem(reader);
	                    // PBCommonRequest is read by an overload with the same merge-then-assign
	                    // pattern as the other slots.
	                    com.zenmera.highlordserver.proto.rpc.PBCommonRequest read = Read(existing, reader);
	                    ProtoReader.EndSubItem(token, reader);
	                    com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = read;
	                    if (commonRequest != null)
	                    {
	                        message.commonRequest = commonRequest;
	                    }
	                    continue;
	                }
	            case 3:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse existing = message.response;
	                    SubItemToken token = ProtoReader.StartSubItem(reader);
	                    // Calls the PBResponse overload defined earlier in this file, passing any
	                    // response already present so that it is merged.
	                    com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse read = Read(existing, reader);
	                    ProtoReader.EndSubItem(token, reader);
	                    com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse response = read;
	                    if (response != null)
	                    {
	                        message.response = response;
	                    }
	                    continue;
	                }
	            case 4:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    com.zenmera.highlordserver.proto.rpc.PBCommonResponse existing = message.commonResponse;
	                    SubItemToken token = ProtoReader.StartSubItem(reader);
	                    // PBCommonResponse follows the same pattern: merge into the existing value
	                    // and assign only when the result is non-null.
	                    com.zenmera.highlordserver.proto.rpc.PBCommonResponse read = Read(existing, reader);
	                    ProtoReader.EndSubItem(token, reader);
	                    com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = read;
	                    if (commonResponse != null)
	                    {
	                        message.commonResponse = commonResponse;
	                    }
	                    continue;
	                }
	            }
	            if (message == null)
	            {
	                com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage();
	                ProtoReader.NoteObject(created, reader);
	                message = created;
	            }
	            reader.AppendExtensionData(message);
	        }
	        // An empty wrapper stream still produces a non-null wrapper whose four slots keep
	        // their initial values.
	        if (message == null)
	        {
	            com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage();
	            ProtoReader.NoteObject(created, reader);
	            message = created;
	        }
	        return message;
	    }
		/// <summary>
		/// Writes the wrapper by emitting each non-null slot as a length-delimited sub-message in
		/// field order 1 to 4. Slots that are null are left out entirely.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage message, ProtoWriter writer)
	    {
	        if (message.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage))
	        {
	            TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage), message.GetType());
	        }
	        if (message.request != null)
	        {
	            com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest request = message.request;
	            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
	            SubItemToken requestToken = ProtoWriter.StartSubItem(request, writer);
	            // This resolves to the PBRequest Write overload below, which frames its output
	            // inside this field-1 sub-item.
	            Write(request, writer);
	            ProtoWriter.EndSubItem(requestToken, writer);
	        }
	        if (message.commonRequest != null)
	        {
	            com.zenmera.highlordserver.proto.rpc.PBCommonRequest commonRequest = message.commonRequest;
	            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
	            SubItemToken commonRequestToken = ProtoWriter.StartSubItem(commonRequest, writer);
	            Write(commonRequest, writer);
	            ProtoWriter.EndSubItem(commonRequestToken, writer);
	        }
	        if (message.response != null)
	        {
	            com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBResponse response = message.response;
	            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
	            SubItemToken responseToken = ProtoWriter.StartSubItem(response, writer);
	            // This resolves to the PBResponse Write overload above, nested as field 3.
	            Write(response, writer);
	            ProtoWriter.EndSubItem(responseToken, writer);
	        }
	        if (message.commonResponse != null)
	        {
	            com.zenmera.highlordserver.proto.rpc.PBCommonResponse commonResponse = message.commonResponse;
	            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
	            SubItemToken commonResponseToken = ProtoWriter.StartSubItem(commonResponse, writer);
	            Write(commonResponse, writer);
	            ProtoWriter.EndSubItem(commonResponseToken, writer);
	        }
	        // Unknown wrapper fields captured by Read are written back after the four known slots.
	        ProtoWriter.AppendExtensionData(message, writer);
	    }
		/// <summary>
		/// Reads a PBGetServerListMessage.PBRequest. Fields 2 to 13 are recognised: nine strings,
		/// the Int64 fields 5 and 13, and the Boolean field 4, each with its Specified flag. Field
		/// 1 has no case, so it and any other unknown number go to extension data.
		/// </summary>
		private static com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest Read(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest message, ProtoBuf.ProtoReader reader)
	    {
	        int field;
	        while ((field = reader.ReadFieldHeader()) > 0)
	        {
	            switch (field)
	            {
	            case 2:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        // Strings follow one rule: assign when non-null and mark Specified
	                        // whenever the field appears. Fields 3 and 6 to 12 repeat this.
	                        string email = reader.ReadString();
	                        if (email != null)
	                        {
	                            message.email = email;
	                        }
	                        message.emailSpecified = true;
	                    }
	                    continue;
	                }
	            case 3:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        string password = reader.ReadString();
	                        if (password != null)
	                        {
	                            message.password = password;
	                        }
	                        message.passwordSpecified = true;
	                    }
	                    continue;
	                }
	            case 4:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        // ReadBoolean decodes the varint, and the flag is set even for false.
	                        // Write then re-emits an explicit false for field 4.
	                        bool createNew = reader.ReadBoolean();
	                        message.createNew = createNew;
	                        message.createNewSpecified = true;
	                    }
	                    continue;
	                }
	            case 5:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        // accountId is a 64-bit varint. Unlike the Int32 fields of the
	                        // response, it is read with ReadInt64, so values beyond the Int32
	                        // range fit.
	                        long accountId = reader.ReadInt64();
	                        message.accountId = accountId;
	                        message.accountIdSpecified = true;
	                    }
	                    continue;
	                }
	            case 6:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        string channelName = reader.ReadString();
	                        if (channelName != null)
	                        {
	                            message.channelName = channelName;
	                        }
	                        message.channelNameSpecified = true;
	                    }
	                    continue;
	                }
	            case 7:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        string channelToken = reader.ReadString();
	                        if (channelToken != null)
	                        {
	                            message.channel_token = channelToken;
	                        }
	                        message.channel_tokenSpecified = true;
	                    }
	                    continue;
	                }
	            case 8:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        string inviteCode = reader.ReadString();
	                        if (inviteCode != null)
	                        {
	                            message.inviteCode = inviteCode;
	                        }
	                        message.inviteCodeSpecified = true;
	                    }
	                    continue;
	                }
	            case 9:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        string deviceModel = reader.ReadString();
	                        if (deviceModel != null)
	                        {
	                            message.deviceModel = deviceModel;
	                        }
	                        message.deviceModelSpecified = true;
	                    }
	                    continue;
	                }
	            case 10:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        string deviceId = reader.ReadString();
	                        if (deviceId != null)
	                        {
	                            message.deviceId = deviceId;
	                        }
	                        message.deviceIdSpecified = true;
	                    }
	                    continue;
	                }
	            case 11:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        string channelUserId = reader.ReadString();
	                        if (channelUserId != null)
	                        {
	                            message.channel_user_id = channelUserId;
	                        }
	                        message.channel_user_idSpecified = true;
	                    }
	                    continue;
	                }
	            case 12:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        string advId = reader.ReadString();
	                        if (advId != null)
	                        {
	                            message.advId = advId;
	                        }
	                        message.advIdSpecified = true;
	                    }
	                    continue;
	                }
	            case 13:
	                {
	                    if (message == null)
	                    {
	                        com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	                        ProtoReader.NoteObject(created, reader);
	                        message = created;
	                    }
	                    {
	                        // advTime is read as a 64-bit varint like accountId, and
	                        // advTimeSpecified records that field 13 was present.
	                        long advTime = reader.ReadInt64();
	                        message.advTime = advTime;
	                        message.advTimeSpecified = true;
	                    }
	                    continue;
	                }
	            }
	            // Unhandled request fields, including field 1, still force creation of the
	            // instance so their data can be attached.
	            if (message == null)
	            {
	                com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	                ProtoReader.NoteObject(created, reader);
	                message = created;
	            }
	            reader.AppendExtensionData(message);
	        }
	        // No fields and no supplied request gives a new empty PBRequest rather than null.
	        if (message == null)
	        {
	            com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest created = new com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest();
	            ProtoReader.NoteObject(created, reader);
	            message = created;
	        }
	        return message;
	    }
		/// <summary>
		/// Writes a PBGetServerListMessage.PBRequest in ascending field order from 2 to 13, then
		/// its extension data. Each field is gated by its Specified flag, and strings also require
		/// a non-null value.
		/// </summary>
		private static void Write(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest message, ProtoWriter writer)
	    {
	        if (message.GetType() != typeof(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest))
	        {
	            TypeModel.ThrowUnexpectedSubtype(typeof(com.zenmera.highlordserver.proto.rpc.PBGetServerListMessage.PBRequest), message.GetType());
	        }
	        // A string that is flagged but null is silently skipped, so this pair of checks
	        // decides whether field 2 appears at all.
	        if (message.emailSpecified)
	        {
	            string email = message.email;
	            if (email != null)
	            {
	                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
	                ProtoWriter.WriteString(email, writer);
	            }
	        }
	        if (message.passwordSpecified)
	        {
	            string password = message.password;
	            if (password != null)
	            {
	                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
	                ProtoWriter.WriteString(password, writer);
	            }
	        }
	        // The Boolean is written whenever its flag is set, so false goes out as a field-4
	        // varint 0 instead of being dropped.
	        if (message.createNewSpecified)
	        {
	            bool flag = message.createNew;
	            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
	            ProtoWriter.WriteBoolean(flag, writer);
	        }
	        // accountId is written as a 64-bit varint with ReadInt64's counterpart, so a round
	        // trip keeps the full long range.
	        if (message.accountIdSpecified)
	        {
	            long num = message.accountId;
	            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
	            ProtoWriter.WriteInt64(num, writer);
	        }
	        if (message.channelNameSpecified)
	        {
	            string channelName = message.channelName;
	            if (channelName != null)
	            {
	                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
	                ProtoWriter.WriteString(channelName, writer);
	            }
	        }
	        if (message.channel_tokenSpecified)
	        {
	            string channelToken = message.channel_token;
	            if (channelToken != null)
	            {
	                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
	                ProtoWriter.WriteString(channelToken, writer);
	            }
	        }
	        if (message.inviteCodeSpecified)
	        {
	            string inviteCode = message.inviteCode;
	            if (inviteCode != null)
	            {
	                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
	                ProtoWriter.WriteString(inviteCode, writer);
	            }
	        }
	        if (message.deviceModelSpecified)
	        {
	            string deviceModel = message.deviceModel;
	            if (deviceModel != null)
	            {
	                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
	                ProtoWriter.WriteString(deviceModel, writer);
	            }
	        }
	        if (message.deviceIdSpecified)
	        {
	            string deviceId = message.deviceId;
	            if (deviceId != null)
	            {
	                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
	                ProtoWriter.WriteString(deviceId, writer);
	            }
	        }
	        if (message.channel_user_idSpecified)
	        {
	            string channelUserId = message.channel_user_id;
	            if (channelUserId != null)
	            {
	                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
	                ProtoWriter.WriteString(channelUserId, writer);
	            }
	        }
	        if (message.advIdSpecified)
	        {
	            string advId = message.advId;
	            if (advId != null)
	            {
	                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
	                ProtoWriter.WriteString(advId, writer);
	            }
	        }
	        // advTime uses the same flag-gated Int64 encoding as accountId, under field 13.
	        if (message.advTimeSpecified)
	        {
	            long num2 = message.advTime;
	            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
	            ProtoWriter.WriteInt64(num2, writer);
	        }
	        // Extension data is written last. Unknown request fields read earlier, such as field
	        // 1, come out after field 13.
	        ProtoWriter.AppendExtensionData(message, writer);
	    }
	}
}
