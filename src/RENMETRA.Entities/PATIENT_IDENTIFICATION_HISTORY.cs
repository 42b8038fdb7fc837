/*
 * Holds one history entry of a patient's personal data as a data object. The entry covers names,
 * birthday, Inn, Snils, Sex, StatusRefuznik, a change date and the IndexI number, and each of
 * these is read through a typed field wrapper fetched from the base object's field store. Two
 * references, Users and Patient, are read and written through the kernel reference calls.
 * Initialize sets StatusRefuznik to false after the base setup, and the static constructor wraps
 * each field key in a StepInt once per type.
 */
namespace RENMETRA.Entities
{
  using System;
  using GEst.Description;
  using GEst.Expression;
  using GEst.Common;
  using GEst.Common.Fields;

  /// <summary>
  ///  История нового удостоверения
  /// </summary>
  [System.Serializable]
  public partial class PATIENT_IDENTIFICATION_HISTORY : RENMETRADataObject 
  {
    #region Значения выбора

    #region Sex

    public static class _Sex
    {
      static _Sex()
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
    /// Код истории нового удостоверения
    /// </summary>
    public GuidField PatientIdentificationHistoryID 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        // Each getter casts the field found under its key to the declared wrapper type, so the key
        // must refer to a field of that type or the cast throws InvalidCastException.
        return (GuidField) GetField(iaPatientIdentificationHistoryID);
      }
    }
    
    /// <summary>
    /// Имя
    /// </summary>
    public StringField FirstName 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (StringField) GetField(iaFirstName);
      }
    }
    
    /// <summary>
    /// Фамилия
    /// </summary>
    public StringField LastName 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (StringField) GetField(iaLastName);
      }
    }
    
    /// <summary>
    /// Очество
    /// </summary>
    public StringField FatherName 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (StringField) GetField(iaFatherName);
      }
    }
    
    /// <summary>
    /// Дата рождения
    /// </summary>
    public DateTimeField Birthday 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (DateTimeField) GetField(iaBirthday);
      }
    }
    
    /// <summary>
    /// ИНН
    /// </summary>
    public StringField Inn 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (StringField) GetField(iaInn);
      }
    }
    
    /// <summary>
    /// СНИЛС
    /// </summary>
    public StringField Snils 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (StringField) GetField(iaSnils);
      }
    }
    
    /// <summary>
    /// Дата изменения
    /// </summary>
    public DateTimeField ChangeDate 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (DateTimeField) GetField(iaChangeDate);
      }
    }
    
    /// <summary>
    /// Порядковый номер
    /// </summary>
    public IntField IndexI 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (IntField) GetField(iaIndexI);
      }
    }
    
    /// <summary>
    /// Статус отказник
    /// </summary>
    public BoolField StatusRefuznik 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        // StatusRefuznik is the only field in this class that Initialize gives a starting value.
        return (BoolField) GetField(iaStatusRefuznik);
      }
    }
    
    /// <summary>
    /// Пол
    /// </summary>
    public ChoiceField Sex 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        // Sex is a choice field looked up with ichSex, the key the static constructor wraps as
        // sichSex.
        return (ChoiceField) GetField(ichSex);
      }
    }
    #endregion

    #region Поля ссылок
        
    /// <summary>
    /// Пользователь
    /// </summary>
    public USERS Users 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        // KernelReferenceGet is given no argument naming the reference, and its result is cast to
        // USERS. A null result passes the cast, but an object of another type throws. The setter
        // passes the value unchanged to KernelReferenceSet.
        return (USERS) KernelReferenceGet() ;
      }
      [System.Diagnostics.DebuggerStepThrough()]
      set{KernelReferenceSet(value);} 
    }


    /// <summary>
    /// Персональные данные пациента
    /// </summary>
    public PATIENT Patient 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        // Follows the same pattern as Users, with the result cast to PATIENT.
        return (PATIENT) KernelReferenceGet() ;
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
    /// <summary>
    /// Runs the base setup first and then assigns this class's default, so every newly initialized
    /// entry holds an explicit false in StatusRefuznik.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    protected override void Initialize()
    {
      base.Initialize();
      // Assigned after base.Initialize so that this value is written last and is the one the
      // object holds when initialization ends.
      this.StatusRefuznik.Value = false;
    }        
    #endregion


    #region Индексы шагов

    /// <summary>
    /// Runs once per type, before first use, and wraps every ia, ich and ip key of this class in a
    /// StepInt stored in the matching s-prefixed static. The wrappers therefore exist before any
    /// instance is created.
    /// </summary>
    static PATIENT_IDENTIFICATION_HISTORY()
    {
      siaPatientIdentificationHistoryID = new StepInt(iaPatientIdentificationHistoryID);
      siaFirstName = new StepInt(iaFirstName);
      siaLastName = new StepInt(iaLastName);
      siaFatherName = new StepInt(iaFatherName);
      siaBirthday = new StepInt(iaBirthday);
      siaInn = new StepInt(iaInn);
      siaSnils = new StepInt(iaSnils);
      siaChangeDate = new StepInt(iaChangeDate);
      siaIndexI = new StepInt(iaIndexI);
      siaStatusRefuznik = new StepInt(iaStatusRefuznik);
      sichSex = new StepInt(ichSex);
      sipUsers = new StepInt(ipUsers);
      sipPatient = new StepInt(ipPatient);
    }

    #endregion

    #endregion

    #endregion
  }
}
