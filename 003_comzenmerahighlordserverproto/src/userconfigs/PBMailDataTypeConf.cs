/*
 * Lists the keys that name each piece of data a mail can carry, each mapped to a fixed integer
 * wire value. ProtoEnum pins both the number and the schema name of every member. Renaming or
 * renumbering a member therefore changes how existing data is read and written.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace com.zenmera.highlordserver.proto.userconfigs
{
    [global::ProtoBuf.ProtoContract(Name=@"PBMailDataTypeConf")]
    public enum PBMailDataTypeConf
    {
            
      /// <summary>
      /// title is 0, the default of the enum, so an unset PBMailDataTypeConf field or variable
      /// reads as title.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"title", Value=0)]
      title = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"content", Value=1)]
      content = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"user_name", Value=2)]
      user_name = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"new_name", Value=3)]
      new_name = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"reward_type", Value=4)]
      reward_type = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"count", Value=5)]
      count = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"countribution", Value=6)]
      countribution = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"tech", Value=7)]
      tech = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"level", Value=8)]
      level = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"attack_user", Value=9)]
      attack_user = 9,
            
      [global::ProtoBuf.ProtoEnum(Name=@"defence_user", Value=10)]
      defence_user = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"playback", Value=11)]
      playback = 11,
            
      /// <summary>
      /// Values jump from 11 to 15, leaving 12, 13 and 14 without a member, so a new key has to
      /// pick its number explicitly rather than follow on from its neighbour.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"reward", Value=15)]
      reward = 15,
            
      [global::ProtoBuf.ProtoEnum(Name=@"grab_fragment", Value=16)]
      grab_fragment = 16,
            
      [global::ProtoBuf.ProtoEnum(Name=@"rank_change", Value=17)]
      rank_change = 17,
            
      [global::ProtoBuf.ProtoEnum(Name=@"title_id", Value=18)]
      title_id = 18,
            
      [global::ProtoBuf.ProtoEnum(Name=@"rank_score", Value=19)]
      rank_score = 19,
            
      [global::ProtoBuf.ProtoEnum(Name=@"heros_not_in_battle", Value=20)]
      heros_not_in_battle = 20,
            
      [global::ProtoBuf.ProtoEnum(Name=@"rank", Value=21)]
      rank = 21,
            
      [global::ProtoBuf.ProtoEnum(Name=@"content_id", Value=22)]
      content_id = 22,
            
      [global::ProtoBuf.ProtoEnum(Name=@"sender_name", Value=23)]
      sender_name = 23,
            
      [global::ProtoBuf.ProtoEnum(Name=@"system_mail_id", Value=24)]
      system_mail_id = 24,
            
      [global::ProtoBuf.ProtoEnum(Name=@"gift_package_id", Value=25)]
      gift_package_id = 25
    }
	
}

#endregion
#pragma warning restore 1591, 0612
