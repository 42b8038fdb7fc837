/*
 * Holds one symptom result: its value in text, decimal and date form, scoring data and flags,
 * references to a group, unit, post, registry record, dictionary value and other results, and a
 * child list of dependent symptoms. KernelGetObject resolves the referenced types by description
 * name. The UI hooks (commands, required attributes, style) give an exam context the same results
 * as any other. The calculated ValueCalculate attribute is filled by CalculateValue, which copies
 * whichever value field matches AttributeType into a string field. Static StepInt wrappers
 * identify attributes, including in CalculateAttribute.
 */
using System;
using GEst.Expression;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Description;
using GEst;


namespace RENMETRA.Entities
{
	[Serializable]
	public partial class MEDICAL_SYMPTOM_RESULT : RENMETRADataObject
	{
		protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, GEst.Common.KernelId kernelId)
		{
			switch(od.name)
			{
				// Each listed description name is fetched straight from the kernel without calling
				// the base implementation; any other name falls to the base class.
				case "MEDICAL_SYMPTOM_GROUP": return Kernel.GetObject(od, apartment, pkValue, kernelId);
				case "UnitMeasure": return Kernel.GetObject(od, apartment, pkValue, kernelId);
				case "POST": return Kernel.GetObject(od, apartment, pkValue, kernelId);
				// Covers the MedicalSymptomResult reference, which points back to this same type.
				case "MEDICAL_SYMPTOM_RESULT": return Kernel.GetObject(od, apartment, pkValue, kernelId);
				case "MEDICAL_REGISTRY_RECORD": return Kernel.GetObject(od, apartment, pkValue, kernelId);
				case "GENERAL_MEDICAL_SYMPTOM": return Kernel.GetObject(od, apartment, pkValue, kernelId);
				case "MEDICAL_SYMPTOM_DICTIONARY_VALUE": return Kernel.GetObject(od, apartment, pkValue, kernelId);
				default : return base.KernelGetObject(od, apartment, pkValue, kernelId);
			}
		}
		
		protected override GEst.Common.BaseObject KernelGetObject()
		{
			return Kernel.GetObject(GetDescription(), Apartment, PK.Value, Kernel.Id);
		}
		#region props


		public GuidField MedicalSymptomResultID
		{
			get { return _medicalsymptomresultid; }
		}

		public StringField Name
		{
			get { return _name; }
		}

		public StringField GroupName
		{
			get { return _groupname; }
		}

		public StringField Code
		{
			get { return _code; }
		}

		public StringField ValueString
		{
			get { return _valuestring; }
		}

		public StringField Descr
		{
			get { return _descr; }
		}

		public StringField EnumerableList
		{
			get { return _enumerablelist; }
		}

		public DateTimeField DateValueInput
		{
			get { return _datevalueinput; }
		}

		public DecimalField ValueFloat
		{
			get { return _valuefloat; }
		}

		public DateTimeField ValueDateTime
		{
			get { return _valuedatetime; }
		}

		public StringField ValueDependentNeed
		{
			get { return _valuedependentneed; }
		}

		public BoolField DependentNeed
		{
			get { return _dependentneed; }
		}

		public IntField PositionInRegister
		{
			get { return _positioninregister; }
		}

		public BoolField NoRequest
		{
			get { return _norequest; }
		}

		public BoolField IsLast
		{
			get { return _islast; }
		}

		public StringField ScoreLexem
		{
			get { return _scorelexem; }
		}

		public DecimalField Score
		{
			get { return _score; }
		}

		public ChoiceField AttributeType
		{
			get { return _attributetype; }
		}

		public MEDICAL_SYMPTOM_GROUP MedicalSymptomGroupResult
		{
			// References are read and written by attribute name; the cast yields null for an empty
			// reference and throws if the stored object is of another type.
			get { return (MEDICAL_SYMPTOM_GROUP)GetRef("MedicalSymptomGroupResult"); }
			set	{ SetRef("MedicalSymptomGroupResult", value); }
		}

		public GEst.Entities.ENUMS UnitMeasure
		{
			get { return (GEst.Entities.ENUMS)GetRef("UnitMeasure"); }
			set	{ SetRef("UnitMeasure", value); }
		}

		public POST Post
		{
			get { return (POST)GetRef("Post"); }
			set	{ SetRef("Post", value); }
		}

		public MEDICAL_SYMPTOM_RESULT MedicalSymptomResult
		{
			get { return (MEDICAL_SYMPTOM_RESULT)GetRef("MedicalSymptomResult"); }
			set	{ SetRef("MedicalSymptomResult", value); }
		}

		public MEDICAL_REGISTRY_RECORD MedicalRegistryRecord
		{
			get { return (MEDICAL_REGISTRY_RECORD)GetRef("MedicalRegistryRecord"); }
			set	{ SetRef("MedicalRegistryRecord", value); }
		}

		/// <summary>
		/// Despite its name, this reference is cast to MEDICAL_SYMPTOM_RESULT, not to a separate
		/// general-symptom type.
		/// </summary>
		public MEDICAL_SYMPTOM_RESULT GeneralMedicalSymptom
		{
			get { return (MEDICAL_SYMPTOM_RESULT)GetRef("GeneralMedicalSymptom"); }
			set	{ SetRef("GeneralMedicalSymptom", value); }
		}

		public MEDICAL_SYMPTOM_DICTIONARY_VALUE MedicalSymptomDictionaryValue
		{
			get { return (MEDICAL_SYMPTOM_DICTIONARY_VALUE)GetRef("MedicalSymptomDictionaryValue"); }
			set	{ SetRef("MedicalSymptomDictionaryValue", value); }
		}

		public ChildList DependentMedicalSymptomes
		{
			// Returns whatever child list is stored under this name, with no filtering here.
			get { return GetChildList("DependentMedicalSymptomes"); }
		}

		#endregion props

		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, GEst.CommandsRequestType requestType)
		{
			// The context string is resolved to an object; if none is found, only the general
			// switch below runs.
			BaseObject baseObject = base.GetContextObject(context);
			if (baseObject != null)
			{
				switch (baseObject.Name)
				{
					// The exam branch defines the same Open command as the general switch below,
					// which runs afterwards in every context.
					case "GENERAL_PERIODIC_MEDICAL_EXAM":
						switch (requestType)
						{
							case GEst.CommandsRequestType.ContextMenu: collection.CommandDefine("Open", collection.Host.Language("CommandOpen"), null, null, GEst.CommandImages.Open); break;
							// Control boxes get no commands in either switch.
							case GEst.CommandsRequestType.ControlBox: break;
							default : break;
						}
						break;
					default: break;
				}
			}
			switch (requestType)
			{
				case GEst.CommandsRequestType.ContextMenu: collection.CommandDefine("Open", collection.Host.Language("CommandOpen"), null, null, GEst.CommandImages.Open); break;
				case GEst.CommandsRequestType.ControlBox: break;
				default : break;
			}
		}

		public override GEst.Expression.PathsCollection GetRequiredAttributes(GEst.RequiredAttributeContext context)
		{
			// Adds to the base class's required paths rather than replacing them; every detail
			// type ends up requesting "this".
			GEst.Expression.PathsCollection baseCollection = base.GetRequiredAttributes(context);
			if (context.ContextObject != null)
			{
				switch (context.ContextObject.Name)
				{
					case "GENERAL_PERIODIC_MEDICAL_EXAM":
						switch (context.DetailType)
						{
							case GEst.RequiredDetailType.Request: baseCollection.Add("this"); break;
							default : baseCollection.Add("this"); break;
						}
						break;
					default: break;
				}
			}
			switch (context.DetailType)
			{
				case GEst.RequiredDetailType.Request: baseCollection.Add("this"); break;
				default : baseCollection.Add("this"); break;
			}
			return baseCollection;
		}

		public override string GetStyle(string styleType, string context)
		{
			// Every branch returns "total", so the style is the same whatever the style type or
			// context.
			BaseObject baseObject = base.GetContextObject(context);
			if (baseObject != null)
			{
				switch (baseObject.Name)
				{
					case "GENERAL_PERIODIC_MEDICAL_EXAM":
						switch (styleType)
						{
							case "Report": return "total";
							default : return "total";
						}
					default: break;
				}
			}
			switch (styleType)
			{
				case "Report": return "total";
				default : return "total";
			}
		}
		
		protected override void CalculateAttribute(GEst.Common.IObjectField of, GEst.Expression.StepInt step)
		{
			// Only ValueCalculate is computed here; other calculated attributes are left as they
			// are, and the base method is not called.
			if (Equals(step, siaValueCalculate)) {CalculateValue(step); return;}
		}
		
		/// <summary>
		/// Вычисляемое значение: значение результата по типу атрибута
		/// </summary>
		void CalculateValue(GEst.Expression.StepInt step)
		{
			object value;
			// The choice value is cast to string; for example "Numeric" takes ValueFloat and
			// "Date" takes ValueDateTime.
			switch ((string)AttributeType.Value)
			{
				case "Numeric": value = ValueFloat.Value; break;
				case "Date": value = ValueDateTime.Value; break;
				// "None", "Boolean" and "EnumerableList" all take ValueString; the chosen object
				// is then written into the field at step.i cast to StringField, so that attribute
				// must be a string field or the cast throws.
				default: value = ValueString.Value; break;
			}
			((StringField)GetField(step.i)).SetValue(value, CheckModifedOption.Change);
		}

		protected override void Initialize()
		{
			base.Initialize();
#region inits
			// Each new result defaults its input date to the moment Initialize runs.
			_datevalueinput.DefaultValue = DateTime.Now;
			// Flags start false and the score starts at zero; parsing these constant strings gives
			// the same values as the literals.
			_dependentneed.DefaultValue = bool.Parse("false");
			_norequest.DefaultValue = bool.Parse("false");
			_islast.DefaultValue = bool.Parse("false");
			_score.DefaultValue = decimal.Parse("0");
			// AttributeType starts as None, which CalculateValue treats like text.
			_attributetype.DefaultValue = _AttributeType.Value("None");
#endregion inits
		}

		static MEDICAL_SYMPTOM_RESULT()
		{
			siaMedicalSymptomResultID = new GEst.Expression.StepInt(iaMedicalSymptomResultID);
			siaName = new GEst.Expression.StepInt(iaName);
			siaGroupName = new GEst.Expression.StepInt(iaGroupName);
			siaCode = new GEst.Expression.StepInt(iaCode);
			siaValueString = new GEst.Expression.StepInt(iaValueString);
			siaDescr = new GEst.Expression.StepInt(iaDescr);
			siaEnumerableList = new GEst.Expression.StepInt(iaEnumerableList);
			siaDateValueInput = new GEst.Expression.StepInt(iaDateValueInput);
			siaValueFloat = new GEst.Expression.StepInt(iaValueFloat);
			siaValueDateTime = new GEst.Expression.StepInt(iaValueDateTime);
			siaValueDependentNeed = new GEst.Expression.StepInt(iaValueDependentNeed);
			siaDependentNeed = new GEst.Expression.StepInt(iaDependentNeed);
			siaPositionInRegister = new GEst.Expression.StepInt(iaPositionInRegister);
			siaNoRequest = new GEst.Expression.StepInt(iaNoRequest);
			siaIsLast = new GEst.Expression.StepInt(iaIsLast);
			siaScoreLexem = new GEst.Expression.StepInt(iaScoreLexem);
			siaScore = new GEst.Expression.StepInt(iaScore);
			sichAttributeType = new GEst.Expression.StepInt(ichAttributeType);
			sipMedicalSymptomGroupResult = new GEst.Expression.StepInt(ipMedicalSymptomGroupResult);
			sipUnitMeasure = new GEst.Expression.StepInt(ipUnitMeasure);
			sipPost = new GEst.Expression.StepInt(ipPost);
			sipMedicalSymptomResult = new GEst.Expression.StepInt(ipMedicalSymptomResult);
			sipMedicalRegistryRecord = new GEst.Expression.StepInt(ipMedicalRegistryRecord);
			sipGeneralMedicalSymptom = new GEst.Expression.StepInt(ipGeneralMedicalSymptom);
			sipMedicalSymptomDictionaryValue = new GEst.Expression.StepInt(ipMedicalSymptomDictionaryValue);
			sicDependentMedicalSymptomes = new GEst.Expression.StepInt(icDependentMedicalSymptomes);
			// siaValueCalculate is the step CalculateAttribute compares against; the static
			// constructor builds it before any instance can be calculated.
			siaValueCalculate = new GEst.Expression.StepInt(iaValueCalculate);
			siaIsNeedValue = new GEst.Expression.StepInt(iaIsNeedValue);
		}
	
		static public partial class _AttributeType
		{
			/// <summary>
			/// Registers the five AttributeType choices; CalculateValue matches on the strings
			/// "Numeric" and "Date", so renaming either choice here needs the same change there.
			/// </summary>
			static _AttributeType()
			{
				_None = Choice("None");
				_Numeric = Choice("Numeric");
				_Boolean = Choice("Boolean");
				_EnumerableList = Choice("EnumerableList");
				_Date = Choice("Date");
			}
		}
	}
}
