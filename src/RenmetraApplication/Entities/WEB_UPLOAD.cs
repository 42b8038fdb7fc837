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
  /// <summary>A field definitions of WEB_UPLOAD object
  /// Таблица загрузки входных документов</summary>
  [System.Serializable]
  public partial class WEB_UPLOAD: RENMETRADataObject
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
    #endregion

    #endregion

    #region Fields
    /// <summary>
    ///   <para>Идентификатор</para>
    /// </summary>
    public GEst.Common.Fields.GuidField WebUploadID { get { return (GEst.Common.Fields.GuidField)GetField(iaWebUploadID); } }
    /// <summary>
    ///   <para>Дата и время сохранения</para>
    /// </summary>
    public GEst.Common.Fields.DateTimeField OperationDateTime { get { return (GEst.Common.Fields.DateTimeField)GetField(iaOperationDateTime); } }
    /// <summary>
    ///   <para>Тип Загружаемой информации: феатуэ, имя файла и т.д.</para>
    /// </summary>
    public GEst.Common.Fields.StringField InformationType { get { return (GEst.Common.Fields.StringField)GetField(iaInformationType); } }
    /// <summary>
    ///   <para>Результат сохранения</para>
    /// </summary>
    public GEst.Common.Fields.StringField Result { get { return (GEst.Common.Fields.StringField)GetField(iaResult); } }
    /// <summary>
    ///   <para>Результат загрузки (true- успешно, false- с ошибками)</para>
    /// </summary>
    public GEst.Common.Fields.BoolField SuccessResult { get { return (GEst.Common.Fields.BoolField)GetField(iaSuccessResult); } }
    /// <summary>
    ///   <para>Пользователь</para>
    /// </summary>
    public USERS Users { get { return (USERS)GetField(ipUsers); } set { SetField(ipUsers, value); } }

    #endregion

    #region Expressions
    /// <summary>
    /// Выражения 
    /// </summary>
    protected static StepInt siaWebUploadID, siaOperationDateTime, siaInformationType, siaResult, siaSuccessResult;
    /// <summary>
    /// The parent step is declared apart but set in the same static constructor.
    /// </summary>
    protected static StepInt sipUsers;
    #endregion

    /// <summary>
    /// Инициализация полей<br/>
    /// Метод Initialize вызывается из конструкторов класса.
    /// </summary>
    protected override void Initialize()
    {
    }

    /// <summary>
    /// Static field initializers, od and the generated index fields among them, run before this
    /// body, so each index read here is final.
    /// </summary>
    static WEB_UPLOAD()
    {
      // Each step wraps the index its matching property reads, so a step and its property name the
      // same node.
      siaWebUploadID = new StepInt(iaWebUploadID);
      siaOperationDateTime = new StepInt(iaOperationDateTime);
      siaInformationType = new StepInt(iaInformationType);
      siaResult = new StepInt(iaResult);
      siaSuccessResult = new StepInt(iaSuccessResult);
      // Users is a Parent node; its property casts GetField to USERS and stores through SetField,
      // while the attribute properties have no setter.
      sipUsers = new StepInt(ipUsers);
    }

  }
}
