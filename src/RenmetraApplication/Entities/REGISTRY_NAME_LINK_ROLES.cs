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
  /// <summary>A field definitions of REGISTRY_NAME_LINK_ROLES object
  /// Билинк роли и   реестра</summary>
  [System.Serializable]
  public partial class REGISTRY_NAME_LINK_ROLES: RENMETRADataObject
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
    ///   <para>Идентификатор  роли и реестра билинка</para>
    /// </summary>
    public GEst.Common.Fields.GuidField RegistryNameLinkRolesID { get { return (GEst.Common.Fields.GuidField)GetField(iaRegistryNameLinkRolesID); } }
    /// <summary>
    ///   <para>Признаки функциональных возможностей реестра</para>
    /// </summary>
    public GEst.Common.Fields.ChoiceField Features { get { return (GEst.Common.Fields.ChoiceField)GetField(ichFeatures); } }
    /// <summary>
    ///   <para>СТ Спраочник реестров</para>
    /// </summary>
    public REGISTRY_NAME RegistryName { get { return (REGISTRY_NAME)GetField(ipRegistryName); } set { SetField(ipRegistryName, value); } }
    /// <summary>
    ///   <para>Роли</para>
    /// </summary>
    public ROLES Roles { get { return (ROLES)GetField(ipRoles); } set { SetField(ipRoles, value); } }

    #region _Features
    /// <summary>
    /// Перечисление возможных признаков функциональных возможностей реестра
    /// </summary>
    public static class _Features
    {
    }

    #endregion

    #endregion

    #region Expressions
    /// <summary>
    /// Выражения 
    /// </summary>
    protected static StepInt siaRegistryNameLinkRolesID, sichFeatures;
    /// <summary>
    /// The parent steps are declared apart but filled in the same static constructor as the others.
    /// </summary>
    protected static StepInt sipRegistryName;
    protected static StepInt sipRoles;
    #endregion


    /// <summary>
    /// All static field initializers of the class, the generated od and index fields among them,
    /// run before this body.
    /// </summary>
    static REGISTRY_NAME_LINK_ROLES()
    {
      siaRegistryNameLinkRolesID = new StepInt(iaRegistryNameLinkRolesID);
      sichFeatures = new StepInt(ichFeatures);
      // These indexes point at Parent nodes; the RegistryName and Roles properties cast GetField
      // at them to the related object and set through SetField.
      sipRegistryName = new StepInt(ipRegistryName);
      sipRoles = new StepInt(ipRoles);
    }

  }
}
