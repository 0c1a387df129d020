// Replacement for bririlin.unity's forms: a form has an id, starts with Init and draws itself;
// the running app's FormManager holds its forms bottom to top.
using System.Collections.Generic;
using bririlin.unity.ui;

namespace bririlin.unity.form
{
	public class FormBase
	{
		private readonly int id_;

		public FormBase(int id)
		{
			this.id_ = id;
		}

		public int GetId()
		{
			return this.id_;
		}

		public virtual bool Init()
		{
			return true;
		}

		public virtual void Draw(Graphics g)
		{
		}
	}

	public class FormManager
	{
		private readonly List<FormBase> forms_ = new List<FormBase>();

		public static FormManager GetInstance()
		{
			return IApplication.GetCurrentApp().formMan_;
		}

		public void AddForm(FormBase form)
		{
			this.forms_.Add(form);
			form.Init();
		}

		public void Draw(Graphics g)
		{
			foreach (FormBase form in this.forms_)
			{
				form.Draw(g);
			}
		}

		public FormBase GetForm(int i)
		{
			return this.forms_[i];
		}
	}
}
