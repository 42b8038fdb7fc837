/*
 * Describes a registry record entity that builds on the RENMETRA_RECORD description and adds a
 * Patient parent, two child collections and a QuestionResult string attribute, then exposes the
 * parent and the children as typed properties. A static MetaObject lists the nodes, static
 * initializers read each node's index from it by name, and the static constructor wraps each index
 * in a StepInt. C# runs static field initializers in textual order before the static constructor
 * body, so the descriptor exists before any index is read. KernelGetObject hands the descriptor,
 * the instance and its last value to KernelFactory.
 */
using System;
using VCLib.Entities;
using System.Data.SqlClient;
using GEst.Entities;
using GEst.Description;
using VCLib;
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Expression;
using VCLib.Entities;

namespace RENMETRA.Entities
{
	#region class MEDICAL_REGISTRY_RECORD

	[Serializable]
	public class MEDICAL_REGISTRY_RECORD : RENMETRA_RECORD
	{
		// Описание сущности, индексы узлов и шаги
		static readonly MetaObject od = new MetaObject(typeof(MEDICAL_REGISTRY_RECORD), 116, "Записи медицинского реестра", MetaObject.Of(typeof(RENMETRA_RECORD)),
			NodeDescription.Parent("Patient", "PATIENT"),
			NodeDescription.Child("MedicalSymptomes", "MEDICAL_SYMPTOM_RESULT", "MedicalRegistryRecord"),
			NodeDescription.Child("RenmetraRecordDocuments", "RENMETRA_RECORD_DOCUMENT", "MedicalRegistryRecord"),
			NodeDescription.Attr("QuestionResult", typeof(StringField)));

		protected static int ipPatient = od.IndexOf("Patient"),
			icMedicalSymptomes = od.IndexOf("MedicalSymptomes"),
			icRenmetraRecordDocuments = od.IndexOf("RenmetraRecordDocuments"),
			iaQuestionResult = od.IndexOf("QuestionResult");
		protected static StepInt sipPatient, sicMedicalSymptomes, sicRenmetraRecordDocuments, siaQuestionResult;

		public PATIENT Patient
		{
			get
			{
				return (PATIENT)GetRelatedParent(ipPatient);
			}
			set
			{
				SetRelatedParent(ipPatient, value);
			}
		}


		protected override GEst.Common.BaseObject KernelGetObject()
		{
			return KernelFactory.GetObject(InitializeDescription(), this, GetLastValue(), KernelId);
		}
		/// <summary>
		/// Inside this overload the od parameter hides the static descriptor field, and every
		/// argument goes to KernelFactory exactly as received.
		/// </summary>
		protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, GEst.Common.KernelId kernelId)
		{
			return KernelFactory.GetObject(od, apartment, pkValue, kernelId);
		}

		public MEDICAL_REGISTRY_RECORD() : base() {}
		protected MEDICAL_REGISTRY_RECORD(string DataName) : base () {}
		protected MEDICAL_REGISTRY_RECORD(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, GEst.Common.KernelId kernelId) : base(od, apartment, pkValue, kernelId) {}
		protected	MEDICAL_REGISTRY_RECORD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}

		public GEst.Common.Collections.ChildList MedicalSymptomes
		{
			get
			{
				// The cast result comes from iChild at the index looked up for MedicalSymptomes,
				// the node declared with child type MEDICAL_SYMPTOM_RESULT.
				return (GEst.Common.Collections.ChildList)iChild[icMedicalSymptomes];
			}
		}
		public GEst.Common.Collections.ChildList RenmetraRecordDocuments
		{
			get
			{
				return (GEst.Common.Collections.ChildList)iChild[icRenmetraRecordDocuments];
			}
		}
		static MEDICAL_REGISTRY_RECORD()
		{
			sipPatient = new StepInt(ipPatient);
			sicMedicalSymptomes = new StepInt(icMedicalSymptomes);
			sicRenmetraRecordDocuments = new StepInt(icRenmetraRecordDocuments);
			siaQuestionResult = new StepInt(iaQuestionResult);
		}


		protected override void CalculateAttribute(IObjectField of, StepInt step)
		{
		}

		/// <summary>
		/// Returns a PathsCollection that wraps a constant false BoolExpression instead of listing
		/// attribute paths.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(GEst.RequiredAttributeContext context)
		{
			return new PathsCollection(new BoolExpression(false));
		}
	}
	#endregion class MEDICAL_REGISTRY_RECORD
}
