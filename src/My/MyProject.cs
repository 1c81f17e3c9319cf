/*
 * Gives the application one instance of each form through MyProject.Forms, built on first access,
 * and one shared settings object that holds the user-scoped formatdoc flag.
 */
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace 双层PDFmaker.My
{
	[StandardModule]
	internal sealed class MyProject
	{
		/// <summary>
		/// Created once when the class is first used and never replaced; only the forms inside it
		/// are rebuilt.
		/// </summary>
		private static readonly MyForms m_MyForms = new MyForms();

		internal static MyForms Forms
		{
			[DebuggerHidden]
			get
			{
				return m_MyForms;
			}
		}

		/// <summary>
		/// The default instance of each form: created on first use, and created again on the next
		/// use once the form was disposed (a closed Form3 or Form1).
		/// </summary>
		internal sealed class MyForms
		{
			private about m_about;
			private Form1 m_Form1;
			private Form2 m_Form2;
			private Form3 m_Form3;

			public about about
			{
				get
				{
					m_about = Create__Instance__(m_about);
					return m_about;
				}
			}

			public Form1 Form1
			{
				get
				{
					m_Form1 = Create__Instance__(m_Form1);
					return m_Form1;
				}
			}

			public Form2 Form2
			{
				get
				{
					m_Form2 = Create__Instance__(m_Form2);
					return m_Form2;
				}
			}

			public Form3 Form3
			{
				get
				{
					m_Form3 = Create__Instance__(m_Form3);
					return m_Form3;
				}
			}

			[DebuggerHidden]
			private static T Create__Instance__<T>(T Instance) where T : Form, new()
			{
				// Each getter assigns this result back to its field, which is what makes a new
				// form the one later calls return. T's parameterless constructor runs each time a
				// replacement is needed.
				if (Instance == null || Instance.IsDisposed)
				{
					return new T();
				}
				return Instance;
			}
		}
	}

	internal sealed class MySettings : ApplicationSettingsBase
	{
		/// <summary>
		/// Synchronized wraps the settings object so that every access through Default goes through
		/// one lock.
		/// </summary>
		private static readonly MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

		public static MySettings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		/// <summary>
		/// Stored per user; until it is changed it reads the default "True", converted by
		/// Conversions.ToBoolean.
		/// </summary>
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool formatdoc
		{
			get
			{
				return Conversions.ToBoolean(this["formatdoc"]);
			}
			set
			{
				this["formatdoc"] = value;
			}
		}
	}

	[StandardModule]
	internal sealed class MySettingsProperty
	{
		internal static MySettings Settings
		{
			get
			{
				return MySettings.Default;
			}
		}
	}
}
