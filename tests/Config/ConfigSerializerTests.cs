/*
 * Tests ConfigSerializer against protobuf-net's runtime model: the bytes the two write must match,
 * and reading them back through Serializer must recover the fields. Write serializes any value
 * with a given TypeModel into a MemoryStream; Read deserializes raw bytes through the one shared
 * Serializer. The cases cover nested config lists, a required field at zero, enum encoding with an
 * unknown number, optional field presence, and whether enum names agree with the battle engine's
 * enums.
 */
using System;
using System.IO;
using com.zenmera.highlord;
using com.zenmera.highlordserver.proto.config;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

namespace Tests.Config
{
    public class ConfigSerializerTests
    {
        static readonly ConfigSerializer Serializer = new ConfigSerializer();

        static byte[] Write(TypeModel model, object value)
        {
            var stream = new MemoryStream();
            model.Serialize(stream, value);
            return stream.ToArray();
        }

        static T Read<T>(params byte[] bytes)
        {
            // Passing null as the existing value makes the model create a new T rather than merge
            // into one.
            return (T)Serializer.Deserialize(new MemoryStream(bytes), null, typeof(T));
        }

        [Fact]
        public void ConfHoldingSeveralKindsOfConfigComesBackAndAgreesWithTheContracts()
        {
            var conf = new PBConf { version = 7, globalConf = new PBGlobalConf { pvpLevel = 12 } };
            var warrior = new PBWarriorConf { gid = 101, category = PBWarriorCategory.HERO, moveSpeed = 1.5f, hero = new PBHeroConf { quality = 3 } };
            warrior.warriorLevel.Add(new PBWarriorLevelConf { warriorLevel = 2, hp = 300 });
            warrior.warriorLevel[0].skills.Add(9);
            conf.warriorConf.Add(warrior);
            var skill = new PBSkillConf { gid = 5, nameId = "fireball", targetPositionEnum = PBTargetPosition.mostFront };
            skill.levelConfs.Add(new PBSkillLevelConf { level = 1, initialCD = 2.5f });
            conf.skillConf.Add(skill);
            var instance = new PBInstanceConf { instanceId = 3, levelId = 30, type = PBInstanceConf.PBInstanceType.PURPLE };
            instance.reward.Add(new PBConfReward { type = 1, count = 50 });
            conf.instanceItems.Add(instance);

            var bytes = Write(Serializer, conf);
            var back = Read<PBConf>(bytes);

            // RuntimeTypeModel.Create() builds a fresh model from the types' attributes, so byte
            // equality shows that Serializer writes the same contract.
            Assert.Equal(bytes, Write(RuntimeTypeModel.Create(), conf));
            Assert.Equal(7, back.version);
            Assert.Equal(12, back.globalConf.pvpLevel);
            var w = Assert.Single(back.warriorConf);
            Assert.Equal((101, PBWarriorCategory.HERO, 1.5f, 3), (w.gid, w.category, w.moveSpeed, w.hero.quality));
            Assert.Equal((2, 300, 9), (w.warriorLevel[0].warriorLevel, w.warriorLevel[0].hp, w.warriorLevel[0].skills[0]));
            var s = Assert.Single(back.skillConf);
            Assert.Equal(("fireball", PBTargetPosition.mostFront, 2.5f), (s.nameId, s.targetPositionEnum, s.levelConfs[0].initialCD));
            var i = Assert.Single(back.instanceItems);
            Assert.Equal((3, 30, PBInstanceConf.PBInstanceType.PURPLE, 50), (i.instanceId, i.levelId, i.type, i.reward[0].count));
        }

        [Fact]
        public void RequiredFieldIsWrittenEvenAtZero()
        {
            var empty = new PBConf();

            // An empty PBConf still writes field 12 as a varint 0: the key is 12 << 3 = 96 with
            // wire type 0, followed by the value byte 0.
            Assert.Equal(new byte[] { 12 << 3, 0 }, Write(Serializer, empty));
            Assert.Equal(Write(RuntimeTypeModel.Create(), empty), Write(Serializer, empty));
        }

        [Fact]
        public void EnumFieldTravelsAsItsMembersNumberAndAnUnknownNumberThrows()
        {
            var condition = new PBCondition { comparator = ComparatorEnum.biggerEqual };

            // The key is 9 << 3 = 72 and the value 4 is biggerEqual's number, so the enum travels
            // as its integer and not as its name.
            Assert.Equal(new byte[] { 9 << 3, 4 }, Write(Serializer, condition));
            Assert.Equal(ComparatorEnum.biggerEqual, Read<PBCondition>(9 << 3, 4).comparator);
            // The test expects 6 to match no member of the enum, so the read throws ProtoException
            // instead of storing the raw number.
            Assert.Throws<ProtoException>(() => Read<PBCondition>(9 << 3, 6));
        }

        [Fact]
        public void OptionalFieldLeftUnsetStaysUnset()
        {
            var reward = new PBConfReward { type = 2, count = 0 };

            var back = Read<PBConfReward>(Write(Serializer, reward));

            // Field 1 carries type 2, and field 2 carries count 0; the count is written even at
            // zero because it was set, while level, never set, is absent.
            Assert.Equal(new byte[] { 1 << 3, 2, 2 << 3, 0 }, Write(Serializer, reward));
            Assert.True(back.countSpecified);
            Assert.False(back.levelSpecified);
        }

        [Fact]
        public void EnumNamesParseAsTheBattleEnginesMembersOfTheSameNumber()
        {
            foreach (PBAbilityType ability in Enum.GetValues(typeof(PBAbilityType)))
                Assert.Equal((int)ability, (int)Enum.Parse(typeof(VALRORIO.AbilityType), ability.ToString()));
            foreach (PBWarriorCategory category in Enum.GetValues(typeof(PBWarriorCategory)))
                Assert.Equal((int)category, (int)Enum.Parse(typeof(VALRORIO.WarriorCategory), category.ToString(), true));
        }
    }
}
