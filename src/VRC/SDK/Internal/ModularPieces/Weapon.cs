/*
 * A Unity component that holds a weapon's state: a maximum and current ammo count, a pickup
 * reference, two sliders and a text element for display, an audio source with reload and dry-fire
 * clips, and a data storage component. Only maxAmmo, reloadAudio and dryFireAudio are public, so
 * Unity serializes them and they can be set in the Inspector. The protected and private references
 * lack SerializeField, so they start null on each instance. The engine invokes Awake and Update,
 * the public Command methods take an isLocal flag that defaults to false, and the Routine methods
 * can be called only from this class or its subclasses.
 */
using Il2CppDummyDll;
using UnityEngine;
using UnityEngine.UI;
using VRC.SDK.Internal.ModularPieces;
using VRC.SDKBase;
using VRCSDK2;

namespace VRC.SDK.Internal.ModularPieces
{
	/// <summary>
	/// Derives from MonoBehaviour, so it runs only while attached to a GameObject, and Unity calls
	/// Awake before the first Update of an enabled instance.
	/// </summary>
	[Token(Token = "0x2000D1E")]
	public class Weapon : MonoBehaviour
	{
		/// <summary>
		/// Protected, so subclasses can reach it, but Unity does not serialize it and it stays null
		/// until code in this class or a subclass assigns it.
		/// </summary>
		[FieldOffset(Offset = "0x18")]
		[Token(Token = "0x4004670")]
		protected VRCSDK2.VRC_DataStorage dataStorage;

		/// <summary>
		/// Public, so Unity serializes it and any script can change it at any time; the int type
		/// admits zero or negative values, and this class applies no bound.
		/// </summary>
		[FieldOffset(Offset = "0x20")]
		[Token(Token = "0x4004671")]
		public int maxAmmo;

		/// <summary>
		/// Not serialized and has no initializer, so each new instance starts at 0 whatever maxAmmo
		/// is set to.
		/// </summary>
		[FieldOffset(Offset = "0x24")]
		[Token(Token = "0x4004672")]
		protected int currentAmmo;

		/// <summary>
		/// Protected and unserialized like dataStorage, so it starts null.
		/// </summary>
		[FieldOffset(Offset = "0x28")]
		[Token(Token = "0x4004673")]
		protected VRC_Pickup pickup;

		/// <summary>
		/// Private and unserialized, so only this class can assign it and subclasses cannot reach
		/// it; it starts null.
		/// </summary>
		[FieldOffset(Offset = "0x30")]
		[Token(Token = "0x4004674")]
		private Slider primarySlider;

		[FieldOffset(Offset = "0x38")]
		[Token(Token = "0x4004675")]
		private Slider secondarySlider;

		/// <summary>
		/// Private and unserialized, so it starts null like the two sliders.
		/// </summary>
		[FieldOffset(Offset = "0x40")]
		[Token(Token = "0x4004676")]
		private Text ammoText;

		[FieldOffset(Offset = "0x48")]
		[Token(Token = "0x4004677")]
		protected AudioSource audioSource;

		/// <summary>
		/// Public, so Unity serializes it; a clip left unassigned in the Inspector is null.
		/// </summary>
		[FieldOffset(Offset = "0x50")]
		[Token(Token = "0x4004678")]
		public AudioClip reloadAudio;

		[FieldOffset(Offset = "0x58")]
		[Token(Token = "0x4004679")]
		public AudioClip dryFireAudio;

		[Token(Token = "0x6012C4B")]
		[AddressAttribute(RVA = "0x32EF160", Offset = "0x32EDB60", VA = "0x1832EF160")]
		protected void Routine01()
		{
		}

		/// <summary>
		/// Unity calls this once per frame, and only while the component and its GameObject are
		/// enabled and active.
		/// </summary>
		[Token(Token = "0x6012C4C")]
		[AddressAttribute(RVA = "0x32F0720", Offset = "0x32EF120", VA = "0x1832F0720")]
		private void Update()
		{
		}

		[Token(Token = "0x6012C4D")]
		[AddressAttribute(RVA = "0x32EF200", Offset = "0x32EDC00", VA = "0x1832EF200")]
		private void Routine02()
		{
		}

		/// <summary>
		/// Because isLocal is optional, a call such as Command01() passes false; the other Command
		/// methods follow the same rule.
		/// </summary>
		[Token(Token = "0x6012C4E")]
		[AddressAttribute(RVA = "0x32EEB30", Offset = "0x32ED530", VA = "0x1832EEB30")]
		public void Command01(bool isLocal = false)
		{
		}

		[Token(Token = "0x6012C4F")]
		[AddressAttribute(RVA = "0x32EE610", Offset = "0x32ED010", VA = "0x1832EE610")]
		protected void Routine03()
		{
		}

		[Token(Token = "0x6012C50")]
		[AddressAttribute(RVA = "0x32EF750", Offset = "0x32EE150", VA = "0x1832EF750")]
		public void Command02(bool isLocal = false)
		{
		}

		[Token(Token = "0x6012C51")]
		[AddressAttribute(RVA = "0x32EFF30", Offset = "0x32EE930", VA = "0x1832EFF30")]
		protected void Routine04()
		{
		}

		[Token(Token = "0x6012C52")]
		[AddressAttribute(RVA = "0x32EDFF0", Offset = "0x32EC9F0", VA = "0x1832EDFF0")]
		public void Command03(bool isLocal = false)
		{
		}

		[Token(Token = "0x6012C53")]
		[AddressAttribute(RVA = "0x32EEA70", Offset = "0x32ED470", VA = "0x1832EEA70")]
		protected void Routine05()
		{
		}

		[Token(Token = "0x6012C54")]
		[AddressAttribute(RVA = "0x32EED90", Offset = "0x32ED790", VA = "0x1832EED90")]
		protected void Routine06()
		{
		}

		[Token(Token = "0x6012C55")]
		[AddressAttribute(RVA = "0x32F0300", Offset = "0x32EED00", VA = "0x1832F0300")]
		protected void Routine07()
		{
		}

		[Token(Token = "0x6012C56")]
		[AddressAttribute(RVA = "0x32EF2F0", Offset = "0x32EDCF0", VA = "0x1832EF2F0")]
		protected void Routine08()
		{
		}

		[Token(Token = "0x6012C57")]
		[AddressAttribute(RVA = "0x32EECD0", Offset = "0x32ED6D0", VA = "0x1832EECD0")]
		private void Routine09()
		{
		}

		[Token(Token = "0x6012C58")]
		[AddressAttribute(RVA = "0x32EE770", Offset = "0x32ED170", VA = "0x1832EE770")]
		protected void Routine10()
		{
		}

		[Token(Token = "0x6012C59")]
		[AddressAttribute(RVA = "0x32F0450", Offset = "0x32EEE50", VA = "0x1832F0450")]
		protected void Routine11()
		{
		}

		[Token(Token = "0x6012C5A")]
		[AddressAttribute(RVA = "0x32EEC10", Offset = "0x32ED610", VA = "0x1832EEC10")]
		protected void Routine12()
		{
		}

		[Token(Token = "0x6012C5B")]
		[AddressAttribute(RVA = "0x32EE830", Offset = "0x32ED230", VA = "0x1832EE830")]
		private void Routine13()
		{
		}

		[Token(Token = "0x6012C5C")]
		[AddressAttribute(RVA = "0x32EE220", Offset = "0x32ECC20", VA = "0x1832EE220")]
		public void Command04(bool isLocal = false)
		{
		}

		[Token(Token = "0x6012C5D")]
		[AddressAttribute(RVA = "0x32EFFF0", Offset = "0x32EE9F0", VA = "0x1832EFFF0")]
		protected void Routine14()
		{
		}

		[Token(Token = "0x6012C5E")]
		[AddressAttribute(RVA = "0x32EFE50", Offset = "0x32EE850", VA = "0x1832EFE50")]
		public void Command05(bool isLocal = false)
		{
		}

		[Token(Token = "0x6012C5F")]
		[AddressAttribute(RVA = "0x32EFB40", Offset = "0x32EE540", VA = "0x1832EFB40")]
		private void Routine15()
		{
		}

		[Token(Token = "0x6012C60")]
		[AddressAttribute(RVA = "0x32F05A0", Offset = "0x32EEFA0", VA = "0x1832F05A0")]
		protected void Routine16()
		{
		}

		[Token(Token = "0x6012C61")]
		[AddressAttribute(RVA = "0x32F0660", Offset = "0x32EF060", VA = "0x1832F0660")]
		protected void Routine17()
		{
		}

		[Token(Token = "0x6012C62")]
		[AddressAttribute(RVA = "0x32EF0A0", Offset = "0x32EDAA0", VA = "0x1832EF0A0")]
		protected void Routine18()
		{
		}

		[Token(Token = "0x6012C63")]
		[AddressAttribute(RVA = "0x32EE0D0", Offset = "0x32ECAD0", VA = "0x1832EE0D0")]
		protected void Routine19()
		{
		}

		[Token(Token = "0x6012C64")]
		[AddressAttribute(RVA = "0x32EF830", Offset = "0x32EE230", VA = "0x1832EF830")]
		protected void Routine20()
		{
		}

		/// <summary>
		/// Private, so other classes cannot call it directly.
		/// </summary>
		[Token(Token = "0x6012C65")]
		[AddressAttribute(RVA = "0x32EDF30", Offset = "0x32EC930", VA = "0x1832EDF30")]
		private void OnNetworkReady()
		{
		}

		/// <summary>
		/// Unity calls this once when the instance loads on an active GameObject, even if the
		/// component itself is disabled.
		/// </summary>
		[Token(Token = "0x6012C66")]
		[AddressAttribute(RVA = "0x32EDDA0", Offset = "0x32EC7A0", VA = "0x1832EDDA0")]
		protected void Awake()
		{
		}

		[Token(Token = "0x6012C67")]
		[AddressAttribute(RVA = "0x32EE300", Offset = "0x32ECD00", VA = "0x1832EE300")]
		protected void Routine21()
		{
		}

		[Token(Token = "0x6012C69")]
		[AddressAttribute(RVA = "0x32EE6D0", Offset = "0x32ED0D0", VA = "0x1832EE6D0")]
		protected void Routine22()
		{
		}

		[Token(Token = "0x6012C6A")]
		[AddressAttribute(RVA = "0x32EF440", Offset = "0x32EDE40", VA = "0x1832EF440")]
		protected void Routine23()
		{
		}

		[Token(Token = "0x6012C6B")]
		[AddressAttribute(RVA = "0x32EFC30", Offset = "0x32EE630", VA = "0x1832EFC30")]
		private void Routine24()
		{
		}
	}
}
