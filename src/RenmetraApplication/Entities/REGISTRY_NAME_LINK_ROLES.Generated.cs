// Сгенерированная половина класса REGISTRY_NAME_LINK_ROLES: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class REGISTRY_NAME_LINK_ROLES
    {
        /// <summary>
        /// This is kept ahead of the index fields, since the IndexOf calls below need od built
        /// first. In each Parent, the first string is the node name used below, and the second
        /// names the target entity.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(REGISTRY_NAME_LINK_ROLES), 139, "Роли реестров", null,
            NodeDescription.Key("RegistryNameLinkRolesID", typeof(GuidField)),
            NodeDescription.Choice("Features"),
            NodeDescription.Parent("RegistryName", "REGISTRY_NAME"),
            NodeDescription.Parent("Roles", "ROLES"));

        /// <summary>
        /// Four indices, one per node above, looked up by the same names.
        /// </summary>
        protected static int iaRegistryNameLinkRolesID = od.IndexOf("RegistryNameLinkRolesID"),
            ichFeatures = od.IndexOf("Features"),
            ipRegistryName = od.IndexOf("RegistryName"),
            ipRoles = od.IndexOf("Roles");
    }
}
