/*
 * Adapts a set of enum reads to one shared, untyped shape. Each method takes the current value as
 * an object together with a ProtoReader and converts the value to its enum type. It then passes
 * both to the Read overload for that type and returns the result as object. A null current value
 * becomes the enum's default, its zero value, so the typed overload always gets a value. The
 * methods share no state and need no call order.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using System.Security;

namespace com.zenmera.highlord
{
    public sealed partial class DataModelSerializer: TypeModel
    {
		/// <summary>
		/// The null test must come before the cast, because unboxing null to an enum throws
		/// NullReferenceException. A boxed value of an unrelated type fails the cast with
		/// InvalidCastException before Read is reached.
		/// </summary>
		internal static object _22(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action), reader):Read((global::com.zenmera.highlordserver.proto.rpc.PBBaseMessage.Action)value, reader);
		}
		
		/// <summary>
		/// Example: a null input becomes (PBResultType)0 for the call, while a boxed member is
		/// unboxed and passed through unchanged.
		/// </summary>
		internal static object _82(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType), reader):Read((global::com.zenmera.highlordserver.proto.rpc.PBCrusadeFightMessage.PBResultType)value, reader);
		}
		
		internal static object _93(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType), reader):Read((global::com.zenmera.highlordserver.proto.rpc.PBEliteInstanceFightMessage.PBResultType)value, reader);
		}
		
		internal static object _103(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType), reader):Read((global::com.zenmera.highlordserver.proto.rpc.PBEnlargeCityFightMessage.PBResultType)value, reader);
		}
		
		internal static object _120(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.HeroEquipPos), reader):Read((global::com.zenmera.highlordserver.proto.rpc.PBEquipHeroMessage.HeroEquipPos)value, reader);
		}
		
		/// <summary>
		/// The same pattern applies as above, so changing the enum type here means changing both
		/// the default and the cast together.
		/// </summary>
		internal static object _260(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation), reader):Read((global::com.zenmera.highlordserver.proto.rpc.PBMailOperationMessage.Operation)value, reader);
		}
		
		internal static object _296(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage.PBResultType), reader):Read((global::com.zenmera.highlordserver.proto.rpc.PBRaidInstanceFightMessage.PBResultType)value, reader);
		}
		
		internal static object _316(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category), reader):Read((global::com.zenmera.highlordserver.proto.rpc.PBResortBagMessage.Category)value, reader);
		}
		
		/// <summary>
		/// This PBResultType is declared directly in the rpc namespace, not nested in a message
		/// class like the ones above, so it is a separate type that needs its own method.
		/// </summary>
		internal static object _319(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.rpc.PBResultType), reader):Read((global::com.zenmera.highlordserver.proto.rpc.PBResultType)value, reader);
		}
		
		internal static object _370(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType), reader):Read((global::com.zenmera.highlordserver.proto.userconfigs.PBActivityConf.PBActivityType)value, reader);
		}
		
		/// <summary>
		/// Here the enum is a top-level type in the userconfigs namespace rather than a nested one,
		/// and the null handling is identical.
		/// </summary>
		internal static object _375(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf), reader):Read((global::com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf)value, reader);
		}
		
		internal static object _389(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.view.PBViewBuilding.PBProduceType), reader):Read((global::com.zenmera.highlordserver.proto.view.PBViewBuilding.PBProduceType)value, reader);
		}
		
		internal static object _418(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType), reader):Read((global::com.zenmera.highlordserver.proto.view.PBViewNotification.PBNotificationType)value, reader);
		}
		
		internal static object _421(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb), reader):Read((global::com.zenmera.highlordserver.proto.view.PBViewPVPOpponent.PBGrabProb)value, reader);
		}
		
		/// <summary>
		/// Callers get the result only as object and must cast it to use it as a typed value.
		/// </summary>
		internal static object _447(Object value, ProtoReader reader)
		{
			return (value == null)?Read(default(global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus), reader):Read((global::com.zenmera.highlordserver.proto.view.PBViewUserGuide.PBGuideStatus)value, reader);
		}
    }
}
