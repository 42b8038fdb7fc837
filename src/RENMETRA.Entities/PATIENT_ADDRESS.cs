/*
 * Represents a patient's address as a data object. House, block, flat, ZIP code, a free-form
 * address string and the Location choice are each read through a typed field wrapper fetched from
 * the base object's field store. City, street, political district and district are object
 * references, read and written through the kernel reference calls. GetRequiredAttributes lists the
 * paths the object needs, including a fixed set of District members, both in its returned
 * collection and in the supplied context. InternalValidate adds this class's fields to the base
 * checks, and the static constructor wraps each field key in a StepInt once per type.
 */
namespace RENMETRA.Entities
{
  using System;
  using GEst.Description;
  using GEst.Expression;
  using GEst;
  using GEst.Common;
  using GEst.Common.Fields;

  /// <summary>
  ///  Фактический адрес местожительства
  /// </summary>
  [System.Serializable]
  public partial class PATIENT_ADDRESS : RENMETRADataObject 
  {
    #region Значения выбора

    #region Location

    public static class _Location
    {
      static _Location()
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
    /// Код сохраненного адреса
    /// </summary>
    public GuidField AddressID 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        // Each getter casts the field found under its key to the declared wrapper type, so the key
        // must refer to a field of that type or the cast throws InvalidCastException.
        return (GuidField) GetField(iaAddressID);
      }
    }
    
    /// <summary>
    /// Номер дома и корпус / стройния
    /// </summary>
    public StringField House 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (StringField) GetField(iaHouse);
      }
    }
    
    /// <summary>
    /// Литера
    /// </summary>
    public StringField Block 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (StringField) GetField(iaBlock);
      }
    }
    
    /// <summary>
    /// Квартира
    /// </summary>
    public StringField Flat 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (StringField) GetField(iaFlat);
      }
    }
    
    /// <summary>
    /// Почтовый индекс
    /// </summary>
    public StringField ZIPCode 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (StringField) GetField(iaZIPCode);
      }
    }
    
    /// <summary>
    /// Свободная форма адреса
    /// </summary>
    public StringField FreeAddressString 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (StringField) GetField(iaFreeAddressString);
      }
    }

    /// <summary>
    /// Состояние адреса
    /// </summary>
    public ChoiceField Location
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        // Location is looked up with ichLocation, the same key the static constructor wraps as
        // sichLocation.
        return (ChoiceField) GetField(ichLocation);
      }
    }    

    #endregion

    #region Поля ссылок
        
    /// <summary>
    /// Населенный пункт
    /// </summary>
    public CITY City 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        // KernelReferenceGet is given no argument naming the reference, and its result is cast to
        // CITY. A null result passes the cast, but an object of another type throws. The setter
        // passes the value unchanged to KernelReferenceSet.
        return (CITY) KernelReferenceGet() ;
      }
      [System.Diagnostics.DebuggerStepThrough()]
      set{KernelReferenceSet(value);} 
    }


    /// <summary>
    /// Улица
    /// </summary>
    public STREET Street 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (STREET) KernelReferenceGet() ;
      }
      [System.Diagnostics.DebuggerStepThrough()]
      set{KernelReferenceSet(value);} 
    }


    /// <summary>
    /// Административно-политический район 
    /// </summary>
    public POLITICAL_DISTRICT PoliticalDistrict 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (POLITICAL_DISTRICT) KernelReferenceGet() ;
      }
      [System.Diagnostics.DebuggerStepThrough()]
      set{KernelReferenceSet(value);} 
    }


    /// <summary>
    /// Округ в котором проживает пациент
    /// </summary>
    public DISTRICT District 
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get 
      { 
        return (DISTRICT) KernelReferenceGet() ;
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

    [System.Diagnostics.DebuggerStepThrough()]
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // A new collection is built on every call. The base paths go in first, if there are any, and
      // this class's own paths follow.
      PathsCollection result = new PathsCollection();            
      PathsCollection baseAttr = base.GetRequiredAttributes(context);
      // The base may return null, and then only this class's paths end up in the result.
      if (baseAttr != null) result.Merge(baseAttr);            
      // Paths are given as one pipe-separated string naming all ten attributes and references.
      // City, Street and PoliticalDistrict are listed as whole references.
      result.Merge(this, "AddressID | House | Block | Flat | ZIPCode | FreeAddressString | Location | City | Street | PoliticalDistrict ");
      // District appears only through these seven members (Code, DistrictID, ParentObject,
      // PARENT_OBJECT_ID, RowState, RowVersion, Service), so no other District member is in this
      // list.
      result.Merge(this, "District.Code | District.DistrictID | District.ParentObject | District.PARENT_OBJECT_ID | District.RowState | District.RowVersion | District.Service");
      // The same two strings are also added to the context, so the context and the returned
      // collection carry matching lists. Changing one string without its twin makes them differ.
      context.Add(this, "AddressID | House | Block | Flat | ZIPCode | FreeAddressString | Location | City | Street | PoliticalDistrict ");
      context.Add(this, "District.Code | District.DistrictID | District.ParentObject | District.PARENT_OBJECT_ID | District.RowState | District.RowVersion | District.Service");
      return result;
    }       
    #endregion

    #endregion


    #region  Internal

    #region Проверка

    [System.Diagnostics.DebuggerStepThrough()]
    protected override ValidateErrorsCollection InternalValidate()
    {
      // Starts from the base class's errors so that checks defined higher up are kept.
      ValidateErrorsCollection result = base.InternalValidate();

      // The base can return null, so an empty collection is created before this class's fields are
      // added.
      if (result == null) result = new ValidateErrorsCollection();
        
      // Each of the seven attribute and choice fields is passed with its property name. The
      // references City, Street, PoliticalDistrict and District are not passed here.
      result.Add(this, "AddressID", AddressID);
      result.Add(this, "House", House);
      result.Add(this, "Block", Block);
      result.Add(this, "Flat", Flat);
      result.Add(this, "ZIPCode", ZIPCode);
      result.Add(this, "FreeAddressString", FreeAddressString);
      result.Add(this, "Location", Location);

      // An empty collection becomes null, the same value the base can return, so a null result
      // means no entries were collected.
      if (result.Count == 0) 
        result = null; 

      return result;
    }
    #endregion


    #region Перерасчет вычисляемого атрибута
    [System.Diagnostics.DebuggerStepThrough()]
    protected override void CalculateAttribute(IObjectField of,StepInt step)
    {
    }    
    #endregion

    #region Шаги

     public static bool SimbolHouseAllowed
      {
          [System.Diagnostics.DebuggerStepThrough()]
          get { return true;}
         [System.Diagnostics.DebuggerStepThrough()]
         set { }
      }// Если стоит true, то можно ставить «/» в номере дома (когда указывается № дома при корпусе)

    public static bool EmptyStreetAllowed
      {
          [System.Diagnostics.DebuggerStepThrough()]
          get { return true;}
         [System.Diagnostics.DebuggerStepThrough()]
         set { }
      }// Если стоит true, то допускается создание адресов без улиц

    #endregion



    #region Индексы шагов

    /// <summary>
    /// Runs once per type, before first use, and wraps each ia, ich and ip key in a StepInt stored
    /// in the matching s-prefixed static. StepInt is the type CalculateAttribute receives as its
    /// step.
    /// </summary>
    static PATIENT_ADDRESS()
    {
      siaAddressID = new StepInt(iaAddressID);
      siaHouse = new StepInt(iaHouse);
      siaBlock = new StepInt(iaBlock);
      siaFlat = new StepInt(iaFlat);
      siaZIPCode = new StepInt(iaZIPCode);
      siaFreeAddressString = new StepInt(iaFreeAddressString);
      siaAddress = new StepInt(iaAddress);
      siaShortAddress = new StepInt(iaShortAddress);
      sichLocation = new StepInt(ichLocation);
      sipCity = new StepInt(ipCity);
      siaCityAddress = new StepInt(iaCityAddress);
      sipStreet = new StepInt(ipStreet);
      sipPoliticalDistrict = new StepInt(ipPoliticalDistrict);
      sipDistrict = new StepInt(ipDistrict);
    }

    #endregion

    #endregion

    #endregion
  }
}
