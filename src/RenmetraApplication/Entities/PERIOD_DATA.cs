using System;
using GEst;
using GEst.Entities;
using GEst.Common;
using GEst.Description;
using GEst.Expression;
using GEst.Common.Fields;
using VCLib.Entities;
namespace RENMETRA.Entities
{
  /// <summary>A field definitions of PERIOD_DATA object
  /// Отчетный период</summary>
  [System.Serializable]
  public partial class PERIOD_DATA: RENMETRADataObject
  {
    #region Methods

    #region public methods
    /// <summary>
    /// Загружает объект по РК
    /// </summary>
    /// <param name="pkValue">РК искомого объекта</param>
    /// <returns>Объект</returns>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
    {
      // Loading by primary key goes straight to the base class.
      return base.KernelGetObject(od, apartment, pkValue, kernelId);
    }
    /// <summary>
    /// Загружает объект
    /// </summary>
    /// <returns>Объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // The parameterless load also delegates to the base class.
      return base.KernelGetObject();
    }
    #endregion

    #endregion

    #region Fields
    /// <summary>
    ///   <para>Идентификатор</para>
    /// </summary>
    public GEst.Common.Fields.GuidField PeriodDataID { get { return (GEst.Common.Fields.GuidField)GetField(iaPeriodDataID); } }
    /// <summary>
    ///   <para>Дата начала текущего периода формирования справки о деятельности</para>
    /// </summary>
    public GEst.Common.Fields.DateTimeField BeginDate { get { return (GEst.Common.Fields.DateTimeField)GetField(iaBeginDate); } }
    /// <summary>
    ///   <para>Дата окончания текущего периода формирования справки о деятельности</para>
    /// </summary>
    public GEst.Common.Fields.DateTimeField EndDate { get { return (GEst.Common.Fields.DateTimeField)GetField(iaEndDate); } }
    /// <summary>
    ///   <para>Кол-во записей (вычисляемый атрибут)</para>
    /// </summary>
    public GEst.Common.Fields.IntField CountData { get { return (GEst.Common.Fields.IntField)GetField(iaCountData); } }
    /// <summary>
    ///   <para>Категория данных</para>
    /// </summary>
    public GEst.Common.Fields.ChoiceField PeriodDataCategory { get { return (GEst.Common.Fields.ChoiceField)GetField(ichPeriodDataCategory); } }
    /// <summary>
    ///   <para>тип данных</para>
    /// </summary>
    public GEst.Common.Fields.ChoiceField PeriodDataType { get { return (GEst.Common.Fields.ChoiceField)GetField(ichPeriodDataType); } }
    /// <summary>
    ///   <para>СТ Политический  район</para>
    /// </summary>
    public POLITICAL_DISTRICT PoliticalDistrict { get { return (POLITICAL_DISTRICT)GetField(ipPoliticalDistrict); } set { SetField(ipPoliticalDistrict, value); } }

    #region _PeriodDataCategory

    public static class _PeriodDataCategory
    {
    }

    #endregion


    #region _PeriodDataType

    public static class _PeriodDataType
    {
    }

    #endregion

    #endregion

    #region Expressions
    /// <summary>
    /// Выражения 
    /// </summary>
    protected static StepInt siaPeriodDataID, siaBeginDate, siaEndDate, siaCountData, sichPeriodDataCategory, sichPeriodDataType;
    /// <summary>
    /// The step for the parent link is declared separately from the attribute and choice steps.
    /// </summary>
    protected static StepInt sipPoliticalDistrict;
    #endregion


    /// <summary>
    /// The indexes from the generated half are already set, because all static initializers run
    /// before this body.
    /// </summary>
    static PERIOD_DATA()
    {
      siaPeriodDataID = new StepInt(iaPeriodDataID);
      siaBeginDate = new StepInt(iaBeginDate);
      siaEndDate = new StepInt(iaEndDate);
      siaCountData = new StepInt(iaCountData);
      sichPeriodDataCategory = new StepInt(ichPeriodDataCategory);
      sichPeriodDataType = new StepInt(ichPeriodDataType);
      sipPoliticalDistrict = new StepInt(ipPoliticalDistrict);
    }

  }
}
