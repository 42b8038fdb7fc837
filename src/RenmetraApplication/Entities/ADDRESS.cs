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
  /// <summary>A field definitions of ADDRESS object
  /// Адрес постоянной регистрации</summary>
  [System.Serializable]
  public partial class ADDRESS: RENMETRADataObject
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
      // The load logic is left entirely to the base class.
      return base.KernelGetObject(od, apartment, pkValue, kernelId);
    }
    /// <summary>
    /// Загружает объект
    /// </summary>
    /// <returns>Объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // The parameterless load also delegates to the base class unchanged.
      return base.KernelGetObject();
    }
    /// <summary>
    /// метод вызывается при чтении объекта.
    /// В переопределенном методе можно производить установку значений вычисляемых атрибутов объекта.
    /// </summary>
    /// <param name="of">Объект к которому привязан атрибут</param>
    /// <param name="step">Указатель на выражение для вычисления значения. Генерируется значение неотрицательных чисел, для вычисления значения определенного атрибута выполняется step.Value(номер_атрибута)</param>
    protected override void CalculateAttribute(IObjectField of, StepInt step)
    {
    }
    #endregion

    #endregion

    #region Fields
    /// <summary>
    ///   <para>Идентификатор адреса</para>
    /// </summary>
    public GEst.Common.Fields.GuidField AddressID { get { return (GEst.Common.Fields.GuidField)GetField(iaAddressID); } }
    /// <summary>
    ///   <para>Номер дома</para>
    /// </summary>
    public GEst.Common.Fields.StringField House { get { return (GEst.Common.Fields.StringField)GetField(iaHouse); } }
    /// <summary>
    ///   <para>Корпус/строение</para>
    /// </summary>
    public GEst.Common.Fields.StringField Block { get { return (GEst.Common.Fields.StringField)GetField(iaBlock); } }
    /// <summary>
    ///   <para>Номер квартиры</para>
    /// </summary>
    public GEst.Common.Fields.StringField Flat { get { return (GEst.Common.Fields.StringField)GetField(iaFlat); } }
    /// <summary>
    ///   <para>Почтовый индекс</para>
    /// </summary>
    public GEst.Common.Fields.StringField ZIPCode { get { return (GEst.Common.Fields.StringField)GetField(iaZIPCode); } }
    /// <summary>
    ///   <para>Строка названия адреса</para>
    /// </summary>
    public GEst.Common.Fields.StringField FreeAddressString { get { return (GEst.Common.Fields.StringField)GetField(iaFreeAddressString); } }
    /// <summary>
    ///   <para>СТ Город</para>
    /// </summary>
    public CITY City { get { return (CITY)GetField(ipCity); } set { SetField(ipCity, value); } }
    /// <summary>
    ///   <para>СТ Улица</para>
    /// </summary>
    public STREET Street { get { return (STREET)GetField(ipStreet); } set { SetField(ipStreet, value); } }
    /// <summary>
    ///   <para>СТ Лпу всместе</para>
    /// </summary>
    public LPU_MAIN LpuMain { get { return (LPU_MAIN)GetField(ipLpuMain); } set { SetField(ipLpuMain, value); } }

    #endregion

    #region Expressions
    /// <summary>
    /// Выражения 
    /// </summary>
    protected static StepInt siaAddressID, siaHouse, siaBlock, siaFlat, siaZIPCode, siaFreeAddressString, siaAddress;
    /// <summary>
    /// Parent-link steps are kept apart from the attribute steps but are built the same way.
    /// </summary>
    protected static StepInt sipCity, sipStreet, sipLpuMain;
    #endregion


    /// <summary>
    /// The index fields live in the generated half. Static field initializers from every partial
    /// file complete before this body runs, so the indexes are set here.
    /// </summary>
    static ADDRESS()
    {
      siaAddressID = new StepInt(iaAddressID);
      siaHouse = new StepInt(iaHouse);
      siaBlock = new StepInt(iaBlock);
      siaFlat = new StepInt(iaFlat);
      siaZIPCode = new StepInt(iaZIPCode);
      siaFreeAddressString = new StepInt(iaFreeAddressString);
      sipCity = new StepInt(ipCity);
      sipStreet = new StepInt(ipStreet);
      sipLpuMain = new StepInt(ipLpuMain);
      siaAddress = new StepInt(iaAddress);
    }

  }
}
