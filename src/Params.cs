/*
 * Exposes one static TKForm field, main, reachable without an instance.
 */
using System.Windows.Forms;

namespace 极耳切割
{
	internal class Params
	{
		public Params()//构造函数
		{
		}
		public struct Form
		{
			public static TKForm main;
		}
	}
}
