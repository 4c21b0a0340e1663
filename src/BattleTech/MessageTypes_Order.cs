/*
 * Holds one public static array of integer codes in a fixed sequence; position in the array is the
 * only structure the code gives it. The readonly modifier fixes only the array reference, so any
 * caller can still overwrite individual elements at runtime.
 */
using System.Runtime.CompilerServices;

namespace BattleTech {
	public static class MessageTypes_Order {
		/// <summary>
		/// Entries are kept in the exact order written here. Reordering, inserting or removing a
		/// value changes the position of every value after it.
		/// </summary>
		public static readonly int[] DefaultMessageOrder_Enum = new int[] {
	-1, 413, 193, 73, 72, 76, 90, 91, 133, 132,
	185, 71, 74, 77, 102, 500, 103, 100, 110, 0,
	401, 601, 602, 70, 141, 140, 55, 52, 53, 503,
	197, 181, 502, 199, 415, 603, 79, 412, 400, 410,
	75, 51, 405, 406, 404, 402, 409, 407, 999, 416,
	93, 501, 311, 306, 305, 204, 205, 86, 89, 88,
	85, 87, 94, 198, 82, 200, 188, 182, 208, 40,
	41, 30, 39, 33, 32, 38, 35, 36, 31, 37,
	34, 207, 46, 124, 301, 56, 54, 105, 139, 138,
	122, 125, 121, 126, 127, 202, 203, 201, 1, 66,
	183, 195, 12, 187, 81, 60, 61, 23, 194, 308,
	22, 64, 63, 65, 62, 184, 19, 18, 17, 21,
	4, 5, 6, 7, 180, 190, 318, 319, 300, 314,
	299, 312, 192, 130, 14, 16, 15, 2, 3, 10,
	11, 152, 154, 155, 150, 151, 153, 156, 157, 158,
	92, 206, 313, 80, 142, 186, 123, 120, 8, 9,
	43, 196, 112, 113, 111, 309, 302, 303, 304, 78,
	131, 189, 50, 408, 607, 606, 604, 605, 600, 414,
	101, 353, 354, 310, 45, 106, 411, 134, 504, 137,
	20, 143, 144, 104, 608, 609, 610, 611, 159, 160,
	612, 107, 114, 67, 800, 801, 802, 803, 315, 317,
	700, 701, 702, 703, 704, 108, 109, 145, 705, 804,
	706
};
	}
}
