/*
 * Holds a start and end date, a Guid key and a set of integer counts, among them persons by
 * origin, teenagers, missions, division, several hospitalisation categories and the HospSum and
 * PersonsSum totals. Each value is exposed as a field wrapper, the object reloads itself through
 * the kernel by its own description and primary key, and the static constructor builds a StepInt
 * for each attribute index once per type.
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
	public partial class PHYSICAL_PERSONS : RENMETRADataObject
	{
		protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, GEst.Common.KernelId kernelId)
		{
			// No referenced types are resolved here, so every lookup goes to the base class.
			switch(od.name)
			{
				default : return base.KernelGetObject(od, apartment, pkValue, kernelId);
			}
		}
		
		protected override GEst.Common.BaseObject KernelGetObject()
		{
			// Reads PK.Value, so the object needs a primary key before it can be reloaded.
			return Kernel.GetObject(GetDescription(), Apartment, PK.Value, Kernel.Id);
		}
		#region props


		/// <summary>
		/// Properties only return the field objects; values are read and changed through those
		/// objects, not by assigning the property.
		/// </summary>
		public DateTimeField StartDate
		{
			get { return _startdate; }
		}

		public DateTimeField EndDate
		{
			get { return _enddate; }
		}

		public IntField PersonsFromRajonRT
		{
			get { return _personsfromrajonrt; }
		}

		public IntField PersonsFromKazan
		{
			get { return _personsfromkazan; }
		}

		public IntField PersonsFromRajonAnother
		{
			get { return _personsfromrajonanother; }
		}

		public IntField Teenagers
		{
			get { return _teenagers; }
		}

		public IntField Missions
		{
			get { return _missions; }
		}

		public IntField Division
		{
			get { return _division; }
		}

		public IntField PersonsFromRKB
		{
			get { return _personsfromrkb; }
		}

		public IntField HospRajonRT
		{
			get { return _hosprajonrt; }
		}

		public IntField HospKazan
		{
			get { return _hospkazan; }
		}

		public IntField HospPlan
		{
			get { return _hospplan; }
		}

		public IntField HospCito
		{
			get { return _hospcito; }
		}

		public GuidField PhysicalPersonsID
		{
			get { return _physicalpersonsid; }
		}

		public IntField HospSum
		{
			get { return _hospsum; }
		}

		public IntField PersonsSum
		{
			get { return _personssum; }
		}

		#endregion props

		static PHYSICAL_PERSONS()
		{
			// Each StepInt wraps one attribute index; a static constructor runs once, before the
			// first instance is created or a static member is used.
			siaStartDate = new GEst.Expression.StepInt(iaStartDate);
			siaEndDate = new GEst.Expression.StepInt(iaEndDate);
			siaPersonsFromRajonRT = new GEst.Expression.StepInt(iaPersonsFromRajonRT);
			siaPersonsFromKazan = new GEst.Expression.StepInt(iaPersonsFromKazan);
			siaPersonsFromRajonAnother = new GEst.Expression.StepInt(iaPersonsFromRajonAnother);
			siaTeenagers = new GEst.Expression.StepInt(iaTeenagers);
			siaMissions = new GEst.Expression.StepInt(iaMissions);
			siaDivision = new GEst.Expression.StepInt(iaDivision);
			siaPersonsFromRKB = new GEst.Expression.StepInt(iaPersonsFromRKB);
			siaHospRajonRT = new GEst.Expression.StepInt(iaHospRajonRT);
			siaHospKazan = new GEst.Expression.StepInt(iaHospKazan);
			siaHospPlan = new GEst.Expression.StepInt(iaHospPlan);
			siaHospCito = new GEst.Expression.StepInt(iaHospCito);
			siaPhysicalPersonsID = new GEst.Expression.StepInt(iaPhysicalPersonsID);
			siaHospSum = new GEst.Expression.StepInt(iaHospSum);
			siaPersonsSum = new GEst.Expression.StepInt(iaPersonsSum);
		}
	}
}
