/*
 * Exposes a dictionary-style record (an int key, a code, a name and add/remove dates) as typed
 * field wrappers, and reloads itself through the kernel by its own description and primary key.
 * The static constructor wraps each attribute index in a StepInt once per type, and Initialize
 * gives DateAdd the current time as its default.
 */
using System;
using GEst.Expression;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using GEst;


namespace RENMETRA.Entities
{
	[Serializable]
	public partial class DICTIONARY_BASE : RENMETRADataObject
	{
		protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, GEst.Common.KernelId kernelId)
		{
			// No description names are special-cased here, so every lookup falls through to the
			// base class.
			switch(od.name)
			{
				default : return base.KernelGetObject(od, apartment, pkValue, kernelId);
			}
		}
		
		protected override GEst.Common.BaseObject KernelGetObject()
		{
			// Reads PK.Value, so the object needs a primary key before it can be reloaded this
			// way.
			return Kernel.GetObject(GetDescription(), Apartment, PK.Value, Kernel.Id);
		}
		#region props


		public IntField DictionaryID
		{
			get { return _dictionaryid; }
		}

		public StringField Code
		{
			get { return _code; }
		}

		public StringField Name
		{
			get { return _name; }
		}

		public DateTimeField DateAdd
		{
			get { return _dateadd; }
		}

		public DateTimeField DateRemove
		{
			get { return _dateremove; }
		}

		#endregion props

		protected override void Initialize()
		{
			base.Initialize();
#region inits
			// DateTime.Now is read each time Initialize runs, so each new object defaults to its
			// own creation time in local time.
			_dateadd.DefaultValue = DateTime.Now;
#endregion inits
		}

		static DICTIONARY_BASE()
		{
			siaDictionaryID = new GEst.Expression.StepInt(iaDictionaryID);
			siaCode = new GEst.Expression.StepInt(iaCode);
			siaName = new GEst.Expression.StepInt(iaName);
			siaDateAdd = new GEst.Expression.StepInt(iaDateAdd);
			siaDateRemove = new GEst.Expression.StepInt(iaDateRemove);
		}
	}
}
