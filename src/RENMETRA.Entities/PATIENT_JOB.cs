/*
 * Holds a patient's place of work as a data object. The fields are workplace text, occupation,
 * division, a free-form address, start and end dates, the CollaborationWork flag and two choice
 * fields, each read through a typed field wrapper fetched from the base object's field store.
 * References to the patient and to a WORKPLACE entry are read and written through the kernel
 * reference calls. InternalValidate adds all ten attribute and choice fields to the base checks
 * and returns null when none are collected. Initialize only runs the base setup, and the static
 * constructor wraps each field key in a StepInt once per type.
 */
namespace RENMETRA.Entities
{
using System;
using GEst.Description;
using GEst.Expression;
using GEst.Common;
using GEst.Common.Fields;

/// <summary>
///  Место работы
/// </summary>
[System.Serializable]
public partial class PATIENT_JOB : RENMETRADataObject 
 {
   #region Значения выбора

    #region JobType

    public static class _JobType
    {
      static _JobType()
      {
      }

    }    

    #endregion

    #region DivisionType

    public static class _DivisionType
    {
      static _DivisionType()
      {
      }

    }    

    #endregion    

    #endregion


    #region Создание объекта

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
    {
      return null;
    }


    protected override BaseObject KernelGetObject()
    {
      return null;
    }
    #endregion

    #region  Поля атрибутов

    /// <summary>
    /// Код места работы 
    /// </summary>
    public GuidField PatientJobID 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        // Each getter casts the field found under its key to the declared wrapper type, so the key
        // must refer to a field of that type or the cast throws InvalidCastException.
        return (GuidField) GetField(iaPatientJobID);
      }
    }
    
    /// <summary>
    /// Место работы
    /// </summary>
    public StringField WorkPlace 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (StringField) GetField(iaWorkPlace);
      }
    }
    
    /// <summary>
    /// Профессия
    /// </summary>
    public StringField Occupation 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (StringField) GetField(iaOccupation);
      }
    }
    
    /// <summary>
    /// Дата начала
    /// </summary>
    public DateTimeField BeginDate 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (DateTimeField) GetField(iaBeginDate);
      }
    }
    
    /// <summary>
    /// Подразделение организации
    /// </summary>
    public StringField Division 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (StringField) GetField(iaDivision);
      }
    }
    
    /// <summary>
    /// Свободная форма адреса
    /// </summary>
    public StringField Address 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        // Here the address is a single free-form string field, whereas PATIENT_ADDRESS splits an
        // address into separate fields and references.
        return (StringField) GetField(iaAddress);
      }
    }
    
    /// <summary>
    /// Дата окончания
    /// </summary>
    public DateTimeField EndDate 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (DateTimeField) GetField(iaEndDate);
      }
    }
    
    /// <summary>
    /// Отметка о совместительстве
    /// </summary>
    public BoolField CollaborationWork 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (BoolField) GetField(iaCollaborationWork);
      }
    }

    /// <summary>
    /// Тип работы
    /// </summary>
    public ChoiceField JobType
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        // JobType and DivisionType are choice fields, looked up with the ich keys that the static
        // constructor also wraps.
        return (ChoiceField) GetField(ichJobType);
      }
    }    

    /// <summary>
    /// Тип подразделения 
    /// </summary>
    public ChoiceField DivisionType
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        return (ChoiceField) GetField(ichDivisionType);
      }
    }    
    #endregion

    #region Поля ссылок
        
    /// <summary>
    /// Персональные данные пациента 
    /// </summary>
    public PATIENT Patient 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        // KernelReferenceGet is given no argument naming the reference, and its result is cast to
        // PATIENT. A null result passes the cast, but an object of another type throws. The setter
        // passes the value unchanged to KernelReferenceSet.
        return (PATIENT) KernelReferenceGet() ;
      }
      [System.Diagnostics.DebuggerStepThrough()]
      set{KernelReferenceSet(value);} 
    }


    /// <summary>
    /// Место работы справочник
    /// </summary>
    public WORKPLACE WorkplaceDict 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        // WorkplaceDict is a reference held alongside the plain WorkPlace string field, and the
        // two are read through separate calls.
        return (WORKPLACE) KernelReferenceGet() ;
      }
      [System.Diagnostics.DebuggerStepThrough()]
      set{KernelReferenceSet(value);} 
    }
    #endregion

    #region  Поля коллекций

    #endregion

    #region Методы

    #region Путь

    #region  GetRequiredAttributes    
    #endregion

    #endregion


    #region  Internal
    
    #region Инициализация объекта
    [System.Diagnostics.DebuggerStepThrough()]
    protected override void Initialize()
    {
      // Only the base setup runs. Unlike PATIENT_IDENTIFICATION_HISTORY, no field,
      // CollaborationWork included, is given a starting value here.
      base.Initialize();
    }        
    #endregion

    #region Проверка

    [System.Diagnostics.DebuggerStepThrough()]
    protected override ValidateErrorsCollection InternalValidate()
    {
      // Starts from the base errors so that checks defined higher up are kept.
      ValidateErrorsCollection result = base.InternalValidate();

      // The base can return null, so an empty collection is created before this class's fields are
      // added.
      if (result == null) result = new ValidateErrorsCollection();
        
      // All ten attribute and choice fields are passed with their property names. The Patient and
      // WorkplaceDict references are not passed.
      result.Add(this, "PatientJobID", PatientJobID);
      result.Add(this, "WorkPlace", WorkPlace);
      result.Add(this, "Occupation", Occupation);
      result.Add(this, "BeginDate", BeginDate);
      result.Add(this, "Division", Division);
      result.Add(this, "Address", Address);
      result.Add(this, "EndDate", EndDate);
      result.Add(this, "CollaborationWork", CollaborationWork);
      result.Add(this, "JobType", JobType);
      result.Add(this, "DivisionType", DivisionType);

      // An empty collection becomes null, the same value the base can return, so a null result
      // means no entries were collected.
      if (result.Count == 0) 
        result = null; 

      return result;
    }
    #endregion


    #region Индексы шагов

    /// <summary>
    /// Runs once per type, before first use, and wraps every ia, ich and ip key of this class in a
    /// StepInt stored in the matching s-prefixed static. StepInt is the type CalculateAttribute
    /// takes as its step.
    /// </summary>
    static PATIENT_JOB()
    {
      siaPatientJobID = new StepInt(iaPatientJobID);
      siaWorkPlace = new StepInt(iaWorkPlace);
      siaOccupation = new StepInt(iaOccupation);
      siaBeginDate = new StepInt(iaBeginDate);
      siaDivision = new StepInt(iaDivision);
      siaAddress = new StepInt(iaAddress);
      siaEndDate = new StepInt(iaEndDate);
      siaCollaborationWork = new StepInt(iaCollaborationWork);
      sichJobType = new StepInt(ichJobType);
      sichDivisionType = new StepInt(ichDivisionType);
      sipPatient = new StepInt(ipPatient);
      sipWorkplaceDict = new StepInt(ipWorkplaceDict);
    }

    #endregion

    #endregion

    #endregion
  }
}
