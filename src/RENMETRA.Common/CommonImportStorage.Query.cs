using System;
using GEst.Common;
using GEst.Common.Collections;
using GEst.Expression;

namespace RENMETRA.Common
{
    public partial class BaseObjectStorage<TKey, TEntity>
    {
        /// <summary>Контекст (песочница), в котором объекты созданы</summary>
        private readonly Apartment m_Apartment;

        /// <summary>Ключевой атрибут коллекции</summary>
        public Step KeyAttribute { get; private set; }

        /// <summary>Запрос сохранённых объектов сущности TEntity, подходящих под условие</summary>
        internal static BaseObjectList Select<T>(PathsCollection pc, ILexem condition) { return SelectExt<T>(pc, null, 0, 0, condition); }

        internal static BaseObjectList Select<T>(PathsCollection pc, Apartment ap, ILexem condition) { return SelectExt<T>(pc, ap, 0, 0, condition); }

        internal static BaseObjectList Select<T>(Apartment ap, ILexem condition) { return SelectExt<T>(null, ap, 0, 0, condition); }

        internal static BaseObjectList SelectExt<T>(PathsCollection pc, int top, int skip, ILexem condition) { return SelectExt<T>(pc, null, top, skip, condition); }

        /// <summary>Страница запроса: skip объектов пропускается, затем не больше top (0 — без ограничения);
        /// объекты в памяти загружены целиком, пути pc их не дополняют</summary>
        internal static BaseObjectList SelectExt<T>(PathsCollection pc, Apartment ap, int top, int skip, ILexem condition)
        {
            // Loads every match from the apartment, or from Apartment.Default when ap is null.
            // Paging is then applied in memory.
            BaseObjectList list = Kernel.Select(s_MetaObject, ap ?? Apartment.Default, condition);
            // Removes at most Count items, so a skip larger than the result gives an empty list.
            // Example: with 10 results, skip 3 and top 5, the 4th to 8th results are kept.
            list.RemoveRange(0, Math.Min(skip, list.Count));
            // A top of 0 or less keeps the whole remainder.
            if (top > 0 && list.Count > top)
                list.RemoveRange(top, list.Count - top);
            return list;
        }
    }

    public partial class TreeBaseObjectStorage<TKey, TEntity>
    {
        /// <summary>Контекст (песочница), в котором объекты созданы</summary>
        private readonly Apartment m_Apartment;

        /// <summary>Ключевой атрибут коллекций уровней</summary>
        public Step KeyAttribute { get; private set; }

        /// <summary>
        /// These overloads pass straight through to BaseObjectStorage with the same key and entity
        /// type arguments.
        /// </summary>
        static BaseObjectList Select<T>(PathsCollection pc, ILexem condition) { return BaseObjectStorage<TKey, TEntity>.Select<T>(pc, condition); }

        static BaseObjectList Select<T>(PathsCollection pc, Apartment ap, ILexem condition) { return BaseObjectStorage<TKey, TEntity>.Select<T>(pc, ap, condition); }

        static BaseObjectList Select<T>(Apartment ap, ILexem condition) { return BaseObjectStorage<TKey, TEntity>.Select<T>(ap, condition); }
    }
}
