/*
 * Round-trips protocol messages through DataModelSerializer. Two tests write length-prefixed items
 * (Base128 prefix, field number 0) into one stream and read them back with DeserializeItems,
 * checking that a batch of PBBaseMessage and a PlaybackData keep their order and contents. The
 * rest serialize single messages and either compare the exact bytes or expect ProtoException,
 * which pins down how required fields, unset optional fields and Action values outside the enum
 * are handled.
 */
using System.IO;
using System.Linq;
using com.zenmera.highlord;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using ProtoBuf;
using VALRORIO.Data;
using Xunit;

namespace Tests.Protocol
{
    public class DataModelSerializerTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own
        /// serializer.
        /// </summary>
        readonly DataModelSerializer model = new DataModelSerializer();

        [Fact]
        public void BatchWrittenAsSendPostReadsBackAsAddMsgReadsIt()
        {
            var login = new PBLoginMessage { request = new PBLoginMessage.PBRequest { email = "a@b.c", serverId = 3 }, commonRequest = new PBCommonRequest { version = "1.3.2" } };
            var sync = new PBSyncMessage { request = new PBSyncMessage.PBRequest(), commonRequest = new PBCommonRequest { token = "t" } };
            var equip = new PBEquipHeroMessage { request = new PBEquipHeroMessage.PBRequest { equipId = 7, equipPos = 2, heroId = 9 } };
            // 1024 is only an initial capacity; the stream grows if the batch is longer.
            var ms = new MemoryStream(1024);
            foreach (var msg in new[] {
                new PBBaseMessage { action = PBBaseMessage.Action.Login, login = login },
                new PBBaseMessage { action = PBBaseMessage.Action.Sync, sync = sync },
                new PBBaseMessage { action = PBBaseMessage.Action.EquipHero, equipHero = equip } })
                model.SerializeWithLengthPrefix(ms, msg, typeof(PBBaseMessage), PrefixStyle.Base128, 0);

            // A fresh stream over the written bytes is read because ms is left positioned at its
            // end after the writes.
            var read = model.DeserializeItems<PBBaseMessage>(new MemoryStream(ms.ToArray()), PrefixStyle.Base128, 0).ToList();

            Assert.Equal(new[] { PBBaseMessage.Action.Login, PBBaseMessage.Action.Sync, PBBaseMessage.Action.EquipHero }, read.Select(m => m.action));
            Assert.Equal("a@b.c", read[0].login.request.email);
            Assert.Equal(3, read[0].login.request.serverId);
            Assert.Equal("1.3.2", read[0].login.commonRequest.version);
            Assert.Equal("t", read[1].sync.commonRequest.token);
            // Only the sub-message that was written comes back; the others stay null.
            Assert.Null(read[1].login);
            var req = read[2].equipHero.request;
            // The L suffixes give the expected tuple the same element types as equipId and heroId,
            // so the tuples compare value by value.
            Assert.Equal((7L, 2, 9L), (req.equipId, req.equipPos, req.heroId));
        }

        [Fact]
        public void PlaybackDataSurvivesTheRoundTripOfDataSysPlayBackData()
        {
            var data = new PlaybackData { versionId = 2, randomSeed = 12345, leftPowerRank = 1.5f };
            data.leftArmyData.AddRange(new[] { 1, 300, -4 });
            data.manipulationsData.Add(70000);
            var ms = new MemoryStream(2048);
            model.SerializeWithLengthPrefix(ms, data, typeof(PlaybackData), PrefixStyle.Base128, 0);

            var back = model.DeserializeItems<PlaybackData>(new MemoryStream(ms.ToArray()), PrefixStyle.Base128, 0).Single();

            Assert.Equal((2, 12345, 1.5f), (back.versionId, back.randomSeed, back.leftPowerRank));
            Assert.Equal(new[] { 1, 300, -4 }, back.leftArmyData);
            Assert.Equal(new[] { 70000 }, back.manipulationsData);
            Assert.False(back.modeSpecified);
        }

        [Fact]
        public void RequiredFieldIsWrittenEvenAtItsDefault()
        {
            var ms = new MemoryStream();
            model.Serialize(ms, new PBCommonResponse { success = false });
            // 0x08 is the tag of field 1 as a varint (1 << 3 | 0), followed by 0x00 for false.
            Assert.Equal(new byte[] { 0x08, 0x00 }, ms.ToArray());
        }

        [Fact]
        public void ActionOutsideTheEnumIsRejectedOnWriteAndOnRead()
        {
            // The same out-of-range value fails on write as well as on read.
            Assert.Throws<ProtoException>(() => model.Serialize(new MemoryStream(), new PBBaseMessage { action = (PBBaseMessage.Action)20 }));
            // field 1, varint 20: no Action has that number
            Assert.Throws<ProtoException>(() => model.Deserialize(new MemoryStream(new byte[] { 0x08, 20 }), null, typeof(PBBaseMessage)));
        }

        [Fact]
        public void UnsetOptionalFieldStaysOffTheWireAndUnspecified()
        {
            var ms = new MemoryStream();
            model.Serialize(ms, new PBSyncMessage.PBResponse { serverTime = 0 });
            // 0x18 is field 3 as a varint (3 << 3 = 24), followed by 0; the explicit assignment is
            // what puts serverTime on the wire even at 0, while the never-assigned fields are left
            // off.
            Assert.Equal(new byte[] { 0x18, 0x00 }, ms.ToArray());

            var back = (PBSyncMessage.PBResponse)model.Deserialize(new MemoryStream(ms.ToArray()), null, typeof(PBSyncMessage.PBResponse));
            // Being read back is what marks the field specified, even at its default value.
            Assert.True(back.serverTimeSpecified);
            Assert.False(back.tokenSpecified);
            Assert.False(back.leftCrossDayTimeSpecified);
        }
    }
}
