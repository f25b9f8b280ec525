/*
 * Stores a Unity component reference and a method name as serializable data, next to a set of
 * parameterless Check methods returning bool and Apply methods taking an optional Unity object.
 * Each Check method returns false whatever the fields hold, and each Apply method has an empty
 * body. No call changes any state, so the methods can be called in any order, any number of times,
 * on any instance.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppDummyDll;
using UnityEngine;

namespace I2.Loc
{
	[Serializable]
	[Token(Token = "0x2000BC7")]
	public class EventCallback
	{
		/// <summary>
		/// Public field on a class marked Serializable, so it is stored with whatever serialized
		/// object contains this callback. It may be null, because no code here checks or sets it.
		/// </summary>
		[Token(Token = "0x4003F50")]
		[Il2CppDummyDll.FieldOffset(Offset = "0x10")]
		public MonoBehaviour Target;
		/// <summary>
		/// Plain text paired with Target. Null, empty or duplicate values are all accepted, because
		/// no method in this class validates the string or looks it up.
		/// </summary>
		[Token(Token = "0x4003F51")]
		[Il2CppDummyDll.FieldOffset(Offset = "0x18")]
		public string MethodName;
		/// <summary>
		/// Returns the constant false, so it has no side effects. A caller branching on the result
		/// always takes the false path, regardless of Target or MethodName.
		/// </summary>
		[Token(Token = "0x601091E")]
		[Address(RVA = "0x31CDF30", Offset = "0x31CC930", VA = "0x1831CDF30")]
		public bool Check1()
		{
			return false;
		}
		[Token(Token = "0x601091F")]
		[Address(RVA = "0x31CDD10", Offset = "0x31CC710", VA = "0x1831CDD10")]
		public bool Check2()
		{
			return false;
		}
		[Token(Token = "0x6010920")]
		[Address(RVA = "0x31CE6F0", Offset = "0x31CD0F0", VA = "0x1831CE6F0")]
		public bool Check3()
		{
			return false;
		}
		/// <summary>
		/// The Optional attribute lets callers omit the argument. The body is empty, so passing
		/// null, a destroyed object or a live one gives the same result, and nothing is written
		/// back to Target.
		/// </summary>
		[Token(Token = "0x6010921")]
		[Address(RVA = "0x31CDEC0", Offset = "0x31CC8C0", VA = "0x1831CDEC0")]
		public void Apply1([Optional] UnityEngine.Object target){}
		[Token(Token = "0x6010923")]
		[Address(RVA = "0x31CE5D0", Offset = "0x31CCFD0", VA = "0x1831CE5D0")]
		public bool Check4()
		{
			return false;
		}
		[Token(Token = "0x6010924")]
		[Address(RVA = "0x31CE850", Offset = "0x31CD250", VA = "0x1831CE850")]
		public bool Check5()
		{
			return false;
		}
		/// <summary>
		/// Like every Apply method here, it returns immediately. Calling it before or after any
		/// Check method leaves their results unchanged, since those results are constant false.
		/// </summary>
		[Token(Token = "0x6010925")]
		[Address(RVA = "0x31CDB80", Offset = "0x31CC580", VA = "0x1831CDB80")]
		public void Apply2([Optional] UnityEngine.Object target){}
		[Token(Token = "0x6010926")]
		[Address(RVA = "0x31CDAB0", Offset = "0x31CC4B0", VA = "0x1831CDAB0")]
		public void Apply3([Optional] UnityEngine.Object target){}
		[Token(Token = "0x6010927")]
		[Address(RVA = "0x31CE470", Offset = "0x31CCE70", VA = "0x1831CE470")]
		public bool Check6()
		{
			return false;
		}
		[Token(Token = "0x6010928")]
		[Address(RVA = "0x31CE090", Offset = "0x31CCA90", VA = "0x1831CE090")]
		public void Apply4([Optional] UnityEngine.Object target){}
		[Token(Token = "0x6010929")]
		[Address(RVA = "0x31CDBF0", Offset = "0x31CC5F0", VA = "0x1831CDBF0")]
		public bool Check7()
		{
			return false;
		}
		[Token(Token = "0x601092A")]
		[Address(RVA = "0x31CDFC0", Offset = "0x31CC9C0", VA = "0x1831CDFC0")]
		public void Apply5([Optional] UnityEngine.Object target){}
		[Token(Token = "0x601092B")]
		[Address(RVA = "0x31CE9B0", Offset = "0x31CD3B0", VA = "0x1831CE9B0")]
		public void Apply6([Optional] UnityEngine.Object target){}
		[Token(Token = "0x601092C")]
		[Address(RVA = "0x31CDDA0", Offset = "0x31CC7A0", VA = "0x1831CDDA0")]
		public bool Check8()
		{
			return false;
		}
		[Token(Token = "0x601092D")]
		[Address(RVA = "0x31CD8C0", Offset = "0x31CC2C0", VA = "0x1831CD8C0")]
		public bool Check9()
		{
			return false;
		}
		[Token(Token = "0x601092E")]
		[Address(RVA = "0x31CE8E0", Offset = "0x31CD2E0", VA = "0x1831CE8E0")]
		public void Apply7([Optional] UnityEngine.Object target){}
		[Token(Token = "0x601092F")]
		[Address(RVA = "0x31CDB80", Offset = "0x31CC580", VA = "0x1831CDB80")]
		public void Apply8([Optional] UnityEngine.Object target){}
		[Token(Token = "0x6010930")]
		[Address(RVA = "0x31CE500", Offset = "0x31CCF00", VA = "0x1831CE500")]
		public void Apply9([Optional] UnityEngine.Object target){}
		/// <summary>
		/// Its result does not depend on an earlier Apply call. Apply methods change nothing, so a
		/// check after an apply still yields false.
		/// </summary>
		[Token(Token = "0x6010931")]
		[Address(RVA = "0x31CDE30", Offset = "0x31CC830", VA = "0x1831CDE30")]
		public bool Check10()
		{
			return false;
		}
		[Token(Token = "0x6010932")]
		[Address(RVA = "0x31CE780", Offset = "0x31CD180", VA = "0x1831CE780")]
		public void Apply10([Optional] UnityEngine.Object target){}
		[Token(Token = "0x6010933")]
		[Address(RVA = "0x31CE660", Offset = "0x31CD060", VA = "0x1831CE660")]
		public bool Check11()
		{
			return false;
		}
		[Token(Token = "0x6010934")]
		[Address(RVA = "0x31CDC80", Offset = "0x31CC680", VA = "0x1831CDC80")]
		public bool Check12()
		{
			return false;
		}
		[Token(Token = "0x6010935")]
		[Address(RVA = "0x31CE160", Offset = "0x31CCB60", VA = "0x1831CE160")]
		public bool Check13()
		{
			return false;
		}
		/// <summary>
		/// Empty body. The target argument is neither stored nor compared with the Target field, so
		/// repeated calls with different objects have no cumulative effect.
		/// </summary>
		[Token(Token = "0x6010936")]
		[Address(RVA = "0x31CD7F0", Offset = "0x31CC1F0", VA = "0x1831CD7F0")]
		public void Apply11([Optional] UnityEngine.Object target){}
		[Token(Token = "0x6010937")]
		[Address(RVA = "0x31CE3E0", Offset = "0x31CCDE0", VA = "0x1831CE3E0")]
		public bool Check14()
		{
			return false;
		}
		[Token(Token = "0x6010938")]
		[Address(RVA = "0x31CE1F0", Offset = "0x31CCBF0", VA = "0x1831CE1F0")]
		public bool Check15()
		{
			return false;
		}
		[Token(Token = "0x6010939")]
		[Address(RVA = "0x31CD950", Offset = "0x31CC350", VA = "0x1831CD950")]
		public void Apply12([Optional] UnityEngine.Object target){}
		[Token(Token = "0x601093A")]
		[Address(RVA = "0x31CDA20", Offset = "0x31CC420", VA = "0x1831CDA20")]
		public bool Check16()
		{
			return false;
		}
		/// <summary>
		/// Constant false, like the other Check methods. Two instances with different Target and
		/// MethodName values give identical answers.
		/// </summary>
		[Token(Token = "0x601093B")]
		[Address(RVA = "0x31CE280", Offset = "0x31CCC80", VA = "0x1831CE280")]
		public bool Check17()
		{
			return false;
		}
		/// <summary>
		/// The last Apply method. Like the rest, it accepts an omitted or null target and returns
		/// without effect.
		/// </summary>
		[Token(Token = "0x601093C")]
		[Address(RVA = "0x31CE310", Offset = "0x31CCD10", VA = "0x1831CE310")]
		public void Apply13([Optional] UnityEngine.Object target){}
	}
}
