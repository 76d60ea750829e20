/*
 * Declares an internal enum of nine members, Value0 to Value8, numbered 0 to 8 in declaration
 * order.
 */
using System.Runtime.CompilerServices;

namespace Channels
{
	internal enum ResultCode
	{
		Value0,
		Value1,
		Value2,
		Value3,
		Value4,
		Value5,
		Value6,
		Value7,
		Value8
	}
}
