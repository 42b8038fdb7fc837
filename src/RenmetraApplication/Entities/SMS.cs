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
  /// <summary>A field definitions of SMS object
  /// Сообщения</summary>
  [System.Serializable]
  public partial class SMS: RENMETRADataObject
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
      // Adds nothing to the base load by key.
      return base.KernelGetObject(od, apartment, pkValue, kernelId);
    }
    /// <summary>
    /// Загружает объект
    /// </summary>
    /// <returns>Объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // Only forwards to the base.
      return base.KernelGetObject();
    }
    /// <summary>
    /// Определение команд редактирования для типа объекта.
    /// </summary>
    /// <param name="collection">Набор команд</param>
    /// <param name="bo">Объект типа BaseObject</param>
    /// <param name="context">Контекст (зарезервирован на будущие)</param>
    /// <param name="requestType">Тип запроса</param>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
    }
    #endregion

    #endregion

    #region Fields
    /// <summary>
    ///   <para>Идетификатор SMS сообщения</para>
    /// </summary>
    public GEst.Common.Fields.GuidField SmsID { get { return (GEst.Common.Fields.GuidField)GetField(iaSmsID); } }
    /// <summary>
    ///   <para>Приемник SMS сообщения</para>
    /// </summary>
    public GEst.Common.Fields.StringField CellNumber { get { return (GEst.Common.Fields.StringField)GetField(iaCellNumber); } }
    /// <summary>
    ///   <para>Тело сообщения</para>
    /// </summary>
    public GEst.Common.Fields.StringField Message { get { return (GEst.Common.Fields.StringField)GetField(iaMessage); } }
    /// <summary>
    ///   <para>Время отправки</para>
    /// </summary>
    public GEst.Common.Fields.DateTimeField SendDateTime { get { return (GEst.Common.Fields.DateTimeField)GetField(iaSendDateTime); } }
    /// <summary>
    ///   <para>Время создания</para>
    /// </summary>
    public GEst.Common.Fields.DateTimeField CreateDateTime { get { return (GEst.Common.Fields.DateTimeField)GetField(iaCreateDateTime); } }
    /// <summary>
    ///   <para>Номер доктора</para>
    /// </summary>
    public GEst.Common.Fields.StringField CellNumberA { get { return (GEst.Common.Fields.StringField)GetField(iaCellNumberA); } }
    /// <summary>
    ///   <para>Номер получателя</para>
    /// </summary>
    public GEst.Common.Fields.StringField CellNumberB { get { return (GEst.Common.Fields.StringField)GetField(iaCellNumberB); } }
    /// <summary>
    ///   <para>СТ Пациент</para>
    /// </summary>
    public PATIENT Patient { get { return (PATIENT)GetField(ipPatient); } set { SetField(ipPatient, value); } }
    /// <summary>
    ///   <para>Пользователь, создавший сообщение</para>
    /// </summary>
    public USERS Users { get { return (USERS)GetField(ipUsers); } set { SetField(ipUsers, value); } }

    #endregion

    #region Expressions
    /// <summary>
    /// Выражения 
    /// </summary>
    protected static StepInt siaSmsID, siaCellNumber, siaMessage, siaSendDateTime, siaCreateDateTime, siaCellNumberA, siaCellNumberB;
    /// <summary>
    /// Parent steps are declared apart from the attribute steps but set in the same static
    /// constructor.
    /// </summary>
    protected static StepInt sipPatient;
    protected static StepInt sipUsers;
    #endregion


    /// <summary>
    /// Static field initializers, including od and the index fields of the generated half, run
    /// before this body, so every index read here is final.
    /// </summary>
    static SMS()
    {
      // Each step wraps the index its matching property reads, so a step and the property always
      // name the same node.
      siaSmsID = new StepInt(iaSmsID);
      siaCellNumber = new StepInt(iaCellNumber);
      siaMessage = new StepInt(iaMessage);
      siaSendDateTime = new StepInt(iaSendDateTime);
      siaCreateDateTime = new StepInt(iaCreateDateTime);
      siaCellNumberA = new StepInt(iaCellNumberA);
      siaCellNumberB = new StepInt(iaCellNumberB);
      // Patient and Users are Parent nodes: their properties cast GetField to PATIENT and USERS
      // and store through SetField, unlike the attribute properties, which have no setter.
      sipPatient = new StepInt(ipPatient);
      sipUsers = new StepInt(ipUsers);
    }

  }
}
