/*
 * Reply holding union messages; this list has no initializer, so it starts null.
 */
using System.Collections.Generic;

public class C_UnionMessageResponse {
	public int result;
	public List<C_UnionMessageInfo> unionMessageInfoList;
}
