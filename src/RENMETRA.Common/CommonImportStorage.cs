/*
 * Keeps business objects in sorted lists for lookup by key during import. BaseObjectStorage maps a
 * TKey, taken from each object's GetIndex, to the object. Its Create factories fill it either from
 * an existing list or from a database selection by path collection and optional condition, and it
 * can also create a new object with a given key. TreeBaseObjectStorage groups such storages under
 * an integer level read from a level attribute, creating a level's storage on first use, so
 * objects are reached by level and key. Both types resolve the entity's MetaObject description
 * once per closed generic type in a static constructor.
 */
using System;
using System.Collections.Generic;

using GEst.Common;
using GEst.Expression;
using GEst.Import;


#region BaseObjectStorage<TKey, TEntity> / TreeBaseObjectStorage<TKey, TEntity> class

namespace RENMETRA.Common
{
    #region Коллекция объектов класса Т

    /// <summary>
    /// Коллекция объектов класса Т. Это сортированный список, из которого можно легко получить Т
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    public partial class BaseObjectStorage<TKey, TEntity>: System.Collections.Generic.SortedList<TKey, TEntity>
        where TEntity : GEst.Common.BaseObject
    {
        #region public BaseObjectStorage

        /// <summary>
        /// Создать коллекцию объектов с заданным критерием сравнения (keyAttribute)
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public BaseObjectStorage(Step keyAttribute) : base() { m_Apartment = null; KeyAttribute = keyAttribute; }
        
        
        /// <summary>
        /// Создать коллекцию объектов с заданным критерием сравнения и определенной начальной емкостью
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public BaseObjectStorage(int capacity, Step keyAttribute) : base(capacity) { m_Apartment = null; KeyAttribute = keyAttribute; }
        
        /// <summary>
        /// Создать коллекцию объектов с заданным критерием сравнения в заданном контексте
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public BaseObjectStorage(Apartment ap, Step keyAttribute) : base() {m_Apartment = ap; KeyAttribute = keyAttribute;}

        /// <summary>
        /// Создать коллекцию объектов с заданным критерием сравнения и определенной начальной емкостью в заданном контексте
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public BaseObjectStorage(int capacity, Apartment ap, Step keyAttribute) : base(capacity) {m_Apartment = ap; KeyAttribute = keyAttribute;}

        /// <summary>
        /// Resolves the description by the entity class name once for each TEntity; CreateObject
        /// depends on it, and if the lookup throws, the first use of the type raises
        /// TypeInitializationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]static BaseObjectStorage() {s_MetaObject = GEst.Common.BaseObject.GetObjectDescription (typeof (TEntity).Name);}

        #endregion

        /// <summary>
        /// The SortedList indexer throws KeyNotFoundException for a missing key; callers that want
        /// null use TryGetValue, as UpdateImport.GetObject does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public TEntity GetObject(TKey key) {return this[key];}

        /// <summary>
        /// Makes the object in this storage's apartment, which is null for the constructors without
        /// one, writes key into KeyAttribute, then adds it under whatever GetIndex returns, so the
        /// object is found by key only when GetIndex reads that same attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public TEntity CreateObject(TKey key) {TEntity bo = (TEntity)(s_MetaObject.NewAPObject(m_Apartment)); bo.AttributeValue.SetOneValue(KeyAttribute, key); Add(bo); return bo;}

        /// <summary>
        /// Objects are keyed by GetIndex&lt;TKey&gt;(): a second object with an equal index makes
        /// SortedList.Add throw ArgumentException, and a null index throws ArgumentNullException.
        /// Keys stay sorted, so each insert shifts later entries and costs up to O(n).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public void Add(TEntity bo) {base.Add (bo.GetIndex<TKey>(), bo);}

        /// <summary>
        /// Set only by the constructors that take an apartment; the others store null.
        /// </summary>
        public Apartment Apartment { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return m_Apartment; } }

        #region Create

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static BaseObjectStorage<TKey, TEntity> Create(System.Collections.IList list, Step keyAttr)
        {
            BaseObjectStorage<TKey, TEntity> storage;
            // A BaseObjectList carries its own apartment, which is copied to the storage; any
            // other list gives a storage without one.
            if (list is GEst.Common.Collections.BaseObjectList)
            {
                // Capacity is preset to the list count, so adding the objects does not grow the
                // underlying arrays.
                storage = new BaseObjectStorage<TKey, TEntity>(list.Count, ((GEst.Common.Collections.BaseObjectList)list).Apartment, keyAttr);
            }
            else
                storage = new BaseObjectStorage<TKey, TEntity>(list.Count, keyAttr);
            // Each element is cast to TEntity, so a list holding other types throws
            // InvalidCastException; an empty list gives an empty storage rather than null, and a
            // null list fails earlier at list.Count.
            foreach (TEntity bo in list)
                storage.Add(bo);
            return storage;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static BaseObjectStorage<TKey, TEntity> Create(System.Collections.IList list, Step keyAttr, Apartment ap)
        {
            // The given apartment is used as is, whatever kind of list is passed.
            BaseObjectStorage<TKey, TEntity> storage = new BaseObjectStorage<TKey, TEntity>(list.Count, ap, keyAttr);
            foreach (TEntity bo in list)
                storage.Add(bo);
            return storage;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static BaseObjectStorage<TKey, TEntity> Create(Step keyAttr, PathsCollection pc)
        {
            BaseObjectStorage<TKey, TEntity> storage = null;
            // Unlike the list overloads, the storage is created only when the first object
            // arrives, so an empty selection returns null; UpdateImport.LoadObjects covers that
            // case with its ?? fallback.
            foreach (TEntity bo in Select<TEntity>(pc, null))
            {
                if (storage == null) storage = new BaseObjectStorage<TKey, TEntity>(keyAttr);
                storage.Add(bo);
            }
            return storage;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static BaseObjectStorage<TKey, TEntity> Create(Step keyAttr, PathsCollection pc, Apartment ap)
        {
            BaseObjectStorage<TKey, TEntity> storage = null;
            foreach (TEntity bo in Select<TEntity>(pc, ap, null))
            {
                // Selection and the new storage are both bound to ap; no objects again means null.
                if (storage == null) storage = new BaseObjectStorage<TKey, TEntity>(ap, keyAttr);
                storage.Add(bo);
            }
            return storage;
        }

        /// <summary>
        /// Запрос объектов из базы и создание из них коллекции с заданным ключом (конструктор)
        /// </summary>
        /// <param name="keyAttr"></param>
        /// <param name="pc"></param>
        /// <param name="condition"></param>
        /// <param name="ap"></param>
        /// <param name="TempTableMode"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static BaseObjectStorage<TKey, TEntity> Create(
            Step keyAttr,
            PathsCollection pc, ILexem condition,
            Apartment ap, bool TempTableMode)
        {
            // Выбрать объекты

            BaseObjectStorage<TKey, TEntity> storage = null;
            // A null apartment picks the SelectExt overload without one and a storage without one;
            // otherwise both use ap.
            if (ap == null)
            {
                foreach (TEntity bo in SelectExt<TEntity>(pc, 0, 0, condition))
                {
                    // Both branches create the storage lazily, so a selection that matches nothing
                    // under the condition returns null, not an empty storage.
                    if (storage == null) storage = new BaseObjectStorage<TKey, TEntity>(keyAttr);
                    storage.Add(bo);
                }
            }
            else
            {
                foreach (TEntity bo in SelectExt<TEntity>(pc, ap, 0, 0, condition))
                {
                    if (storage == null) storage = new BaseObjectStorage<TKey, TEntity>(ap, keyAttr);
                    storage.Add(bo);
                }
            }
            return storage;
        }

        /// <summary>
        /// Запрос объектов из базы и создание из них коллекции с заданным ключом (конструктор) - Без Temp Таблицы
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static BaseObjectStorage<TKey, TEntity> Create(Step keyAttr, PathsCollection pc, ILexem condition, Apartment ap)
        {
            // Delegates with TempTableMode set to false.
            return Create(keyAttr, pc, condition, ap, false);
        }

        #endregion
        /// <summary>
        /// Shared by every instance of the same closed generic type and set only by the static
        /// constructor.
        /// </summary>
        private static readonly MetaObject s_MetaObject;}

    #endregion

    #region Дерево объектов класса Т

    /// <summary>
    /// Класс описывает дерево объектов. Элементом дерева является BaseObjectStorage, т.е. объекты, отсортированные по одному и тому же полю.
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    public partial class TreeBaseObjectStorage<TKey, TEntity>: System.Collections.Generic.SortedList<int, BaseObjectStorage<TKey, TEntity>>
        where TEntity : GEst.Common.BaseObject
    {
        #region public TreeBaseObjectStorage

        /// <summary>
        /// Создать дерево объектов
        /// </summary>
        /// <param name="keyAttribute">Ключ</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public TreeBaseObjectStorage(Step keyAttribute) : base() { KeyAttribute = keyAttribute; }

        /// <summary>
        /// Создать дерево объектов
        /// </summary>
        /// <param name="capacity"></param>
        /// <param name="keyAttribute"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public TreeBaseObjectStorage(int capacity, Step keyAttribute) : base(capacity) { KeyAttribute = keyAttribute; }
        
        /// <summary>
        /// Constructors without an apartment leave it unset; level storages that GetStorge creates
        /// take the tree's apartment and key attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public TreeBaseObjectStorage(Apartment ap, Step keyAttribute) : base() {m_Apartment = ap; KeyAttribute = keyAttribute;}
        
        /// <summary>
        /// GetStorge adds a missing level only when create is true; with create false, a missing
        /// level makes the indexer throw KeyNotFoundException, so GetObject(level, key) throws for
        /// an unknown level or key. CreateObject goes through GetStorge with create true and then
        /// writes parentKey into parentAttr. For example, on an empty tree CreateObject(2, k, p, a)
        /// adds a level-2 storage holding one new object with key k and parent p.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public TreeBaseObjectStorage(int capacity, Apartment ap, Step keyAttribute) : base(capacity) {m_Apartment = ap; KeyAttribute = keyAttribute;}

        /// <summary>
        /// Resolves the description once per TEntity, as BaseObjectStorage does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]static TreeBaseObjectStorage() {s_MetaObject = GEst.Common.BaseObject.GetObjectDescription (typeof (TEntity).Name);}

        #endregion

        /// <summary>
        /// Получить отсортированный список объектов заданного уровня
        /// </summary>
        /// <param name="level"></param>
        /// <param name="create"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public BaseObjectStorage<TKey, TEntity> GetStorge(int level, bool create) {if (create && !ContainsKey (level)) Add (level, new BaseObjectStorage<TKey, TEntity>(Apartment, KeyAttribute)); return this[level];}

        /// <summary>
        /// Получить объект (класса TEntity)
        /// </summary>
        /// <param name="level"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public TEntity GetObject(int level, TKey key) {return GetStorge(level, false).GetObject(key);}

        /// <summary>
        /// Создать объект (класса TEntity)
        /// </summary>
        /// <param name="level"></param>
        /// <param name="key"></param>
        /// <param name="parentKey"></param>
        /// <param name="parentAttr"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public TEntity CreateObject(int level, TKey key, TKey parentKey, Step parentAttr) {BaseObjectStorage<TKey, TEntity> storage = GetStorge (level, true); TEntity bo = storage.CreateObject(key); bo.AttributeValue.SetOneValue(parentAttr, parentKey); return bo;}

        /// <summary>Добавить объект</summary>
        /// <param name="level">Уровень объекта</param>
        /// <param name="storage">Объекты уровня</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public void Add(int level, BaseObjectStorage<TKey, TEntity> storage) {base.Add(level, storage);}

        /// <summary>Контекст (песочница), в котором объекты созданы</summary>
        public Apartment Apartment { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get {return m_Apartment;} }
        
        /// <summary>Количество объектов суммарно</summary>
        public int ObjectCount 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get
            {
                int n = 0;
                // Sums the counts of all levels: levels holding 3 and 5 objects give 8, and an
                // empty tree gives 0.
                foreach (BaseObjectStorage<TKey, TEntity> st in Values) n += st.Count;
                return n;
            }
        }
        #region Create

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TreeBaseObjectStorage<TKey, TEntity> Create(System.Collections.IList list, Step levelAttr, Step keyAttr)
        {
            TreeBaseObjectStorage<TKey, TEntity> storage;
            // A BaseObjectList supplies the apartment; any other list gives a tree without one.
            if (list is GEst.Common.Collections.BaseObjectList)
            {
                // The presized capacity counts levels in the sorted list, while list.Count is the
                // number of objects.
                storage = new TreeBaseObjectStorage<TKey, TEntity>(list.Count, ((GEst.Common.Collections.BaseObjectList)list).Apartment, keyAttr);
            }
            else
                storage = new TreeBaseObjectStorage<TKey, TEntity>(list.Count, keyAttr);
            // Each object's level attribute value is cast to int to choose its level; that level's
            // storage is made on first use, and an equal index repeated within one level throws
            // from Add.
            foreach (TEntity bo in list)
                storage.GetStorge((int)bo.AttributeValue.GetOneValue(levelAttr), true).Add(bo);
            return storage;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TreeBaseObjectStorage<TKey, TEntity> Create(System.Collections.IList list, Step levelAttr, Step keyAttr, Apartment ap)
        {
            TreeBaseObjectStorage<TKey, TEntity> storage = new TreeBaseObjectStorage<TKey, TEntity>(list.Count, ap, keyAttr);
            // Same grouping by level, with the tree bound to the given apartment whatever the list
            // type.
            foreach (TEntity bo in list)
                storage.GetStorge((int)bo.AttributeValue.GetOneValue(levelAttr), true).Add(bo);
            return storage;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TreeBaseObjectStorage<TKey, TEntity> Create(Step levelAttr, Step keyAttr, PathsCollection pc)
        {
            TreeBaseObjectStorage<TKey, TEntity> storage = null;
            foreach (TEntity bo in Select<TEntity>(pc, null))
            {
                // The tree is created on the first selected object, so an empty selection returns
                // null rather than an empty tree.
                if (storage == null) storage = new TreeBaseObjectStorage<TKey, TEntity>(keyAttr);
                storage.GetStorge((int)bo.AttributeValue.GetOneValue(levelAttr), true).Add(bo);
            }
            return storage;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TreeBaseObjectStorage<TKey, TEntity> Create(Step levelAttr, Step keyAttr, Apartment ap)
        {
            TreeBaseObjectStorage<TKey, TEntity> storage = null;
            // Selects by apartment alone, with no path collection; the tree is created with ap on
            // the first object, so an empty selection returns null.
            foreach (TEntity bo in Select<TEntity>(ap, null))
            {
                if (storage == null) storage = new TreeBaseObjectStorage<TKey, TEntity>(ap, keyAttr);
                storage.GetStorge((int)bo.AttributeValue.GetOneValue(levelAttr), true).Add(bo);
            }
            return storage;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TreeBaseObjectStorage<TKey, TEntity> Create(Step levelAttr, Step keyAttr, PathsCollection pc, Apartment ap)
        {
            TreeBaseObjectStorage<TKey, TEntity> storage = null;
            // Both the path collection and ap go to Select; lazy creation again yields null when
            // nothing is selected.
            foreach (TEntity bo in Select<TEntity>(pc, ap, null))
            {
                if (storage == null) storage = new TreeBaseObjectStorage<TKey, TEntity>(ap, keyAttr);
                storage.GetStorge((int)bo.AttributeValue.GetOneValue(levelAttr), true).Add(bo);
            }
            return storage;
        }

        #endregion
        /// <summary>
        /// Set once per TEntity by the static constructor.
        /// </summary>
        private static readonly MetaObject s_MetaObject;}

    #endregion

}

#endregion BaseObjectStorage<TKey, TEntity> / TreeBaseObjectStorage<TKey, TEntity> class
