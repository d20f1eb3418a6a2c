/*
 * Holds three integers, day, finishDay and rewardDay, as a protobuf-net message so they can be
 * written to and read from the wire by field number. The class does no checks or arithmetic on the
 * values.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SevenDaysTargetDayProto")]
	public class SevenDaysTargetDayProto : global::ProtoBuf.IExtensible
	{
    private int _day;
    private int _finishDay;
    private int _rewardDay;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Lets protobuf-net keep fields it does not recognise in extensionObject, which is created on
    /// first need when createIfMissing is true, so those fields survive a read followed by a write.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int day
  {
    get { return _day; }
    set { _day = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"finishDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int finishDay
  {
    get { return _finishDay; }
    set { _finishDay = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rewardDay
  {
    get { return _rewardDay; }
    set { _rewardDay = value; }
  }
}

}
