/*
 * Adds two history commands to the base object history record: viewing changes and opening the
 * current record. Which commands are added depends on how they are requested. The constructors
 * only pass their arguments to the base type. The kernel factory hooks create no instances: the
 * loaded form throws and the empty form returns null.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using VCLib.Entities;
using VCLib.Drawing;
using VCLib.Misc;
using GEst;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Exceptions;
using GEst.Expression;

namespace RENMETRA.Entities
{
    [Serializable]
    public class ObjectHistoryRecord : GEst.Entities.ObjectHistoryRecord
    {
        /// <summary>
        /// These are the command names that DefineCommands adds to the collection.
        /// </summary>
        public const string ViewChangesProcess = @"ViewChanges";
        public const string OpenActualFormForHistoryRecordProcess = @"OpenActualFormForHistoryRecord";
        
        public ObjectHistoryRecord()
        {
            
        }

        protected ObjectHistoryRecord(string DataName)
            : base(DataName)
        {            
        }

        protected ObjectHistoryRecord(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
            : base(od, apartment, pkValue, kernelId)
        {
        }

        protected ObjectHistoryRecord(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Always throws, naming the requested description in the message.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue, KernelId kernelId)
        {
            throw new VCException(string.Format("Невозможно создать объект: неизвестный тип объекта({0})", od.Name));
        }

        protected override BaseObject KernelGetObject()
        {
            return null;
        }

        /// <summary>
        /// Adds commands by request kind. A menu request gets both commands with captions, while a
        /// double-click or group request gets only ViewChanges.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // A null collection or a pure Define request adds nothing.
            if (collection == null || requestType == CommandsRequestType.Define)
                return;
            
            // Menu is tested first, so a request that also carries the DoubleClick or Group flag
            // still gets only the menu entries.
            if ((requestType & CommandsRequestType.Menu) != 0)
            {
                collection.Add(ViewChangesProcess, "Просмотр изменений...", true, Resources.image_no_image16);
                collection.Add(OpenActualFormForHistoryRecordProcess, "Просмотр актуальной записи", true, Resources.image_no_image16);
            }
            else if ((requestType & CommandsRequestType.DoubleClick) != 0)
            {
                collection.Add(ViewChangesProcess, true);
            }
            else if ((requestType & CommandsRequestType.Group) != 0)
            {
                collection.Add(ViewChangesProcess, true);
            }
        }
    }
}
