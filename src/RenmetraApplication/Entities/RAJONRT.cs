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
  /// <summary>A field definitions of RAJONRT object
  /// Справочник районов</summary>
  [System.Serializable]
  public partial class RAJONRT: RENMETRADataObject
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
      // Adds nothing to the base load by key; dropping the override would not change what is
      // returned.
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
    ///   <para>Идентификатор районного подразделения здравоохранения</para>
    /// </summary>
    public GEst.Common.Fields.GuidField RajonrtID { get { return (GEst.Common.Fields.GuidField)GetField(iaRajonrtID); } }
    /// <summary>
    ///   <para>Наименование</para>
    /// </summary>
    public GEst.Common.Fields.StringField Name { get { return (GEst.Common.Fields.StringField)GetField(iaName); } }
    /// <summary>
    ///   <para>Код подразделения</para>
    /// </summary>
    public GEst.Common.Fields.StringField Code { get { return (GEst.Common.Fields.StringField)GetField(iaCode); } }

    #endregion

    #region Expressions
    /// <summary>
    /// Выражения 
    /// </summary>
    protected static StepInt siaRajonrtID, siaName, siaCode;
    #endregion


    /// <summary>
    /// Static field initializers run before this body, so the index fields read below already hold
    /// their values.
    /// </summary>
    static RAJONRT()
    {
      // Each step wraps the same index the matching property reads, so a step and its property
      // name one node.
      siaRajonrtID = new StepInt(iaRajonrtID);
      siaName = new StepInt(iaName);
      siaCode = new StepInt(iaCode);
    }

  }
}
