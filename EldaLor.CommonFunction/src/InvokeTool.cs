/*
 * Keeps a registry that maps an interface type to one or more implementation types, each tagged
 * with a data-access mode, and creates instances from it on request. Entries are added through
 * Register and kept in the order they were added, per interface. GetInvokeType<T> first works out
 * the mode to use, applying the InvokerMode and IsOnlyLAN overrides to the mode passed in. It then
 * creates the first entry under typeof(T) whose mode matches. When nothing matches it returns
 * default(T), which is null for an interface or class T.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace EldaLor.CommonFunction
{
    /// <summary>
    /// One registry entry: itfType is the lookup key, invokeType is the concrete type that gets
    /// instantiated, and Mode selects which entry is used.
    /// </summary>
    public sealed class InvokeObject
    {
        public Type itfType = null;
        public DataInvokeMode Mode = DataInvokeMode.LANDirectDB;
        public Type invokeType = null;

        public InvokeObject()
        {
        }
        /// <summary>
        /// Leaves itfType null, so an entry built this way cannot be passed to Register, because a
        /// Dictionary rejects a null key.
        /// </summary>
        public InvokeObject(Type intp, DataInvokeMode inmode)
        {
            this.invokeType = intp;
            this.Mode = inmode;
        }
        public InvokeObject(Type initf, Type intp, DataInvokeMode inmode)
        {
            this.itfType = initf;
            this.invokeType = intp;
            this.Mode = inmode;
        }
    }
    public class InvokeTool
    {
        /// <summary>
        /// Keyed by interface type; each list keeps its entries in registration order, so when two
        /// entries share an interface and mode, the earlier one is always returned.
        /// </summary>
        private Dictionary<Type, List<InvokeObject>> _dctList = new Dictionary<Type, List<InvokeObject>>();
        public InvokeTool()
        {
        }
        public Dictionary<Type, List<InvokeObject>> DctList
        {
            get { return _dctList; }
        }
        /// <summary>
        /// Appends to the existing list for the interface or starts a new one; duplicates are not
        /// filtered out.
        /// </summary>
        public void Register(InvokeObject inputio)
        {
            if (DctList.ContainsKey(inputio.itfType))
            {
                List<InvokeObject> lstio = null;
                if (DctList.TryGetValue(inputio.itfType, out lstio))
                {
                    lstio.Add(inputio);
                }
            }
            else
            {
                List<InvokeObject> lstio = new List<InvokeObject>();
                lstio.Add(inputio);
                DctList.Add(inputio.itfType, lstio);
            }
        }
        public void Register(Type initf, Type intp, DataInvokeMode inmode)
        {
            InvokeObject io = new InvokeObject(initf, intp, inmode);
            this.Register(io);
        }


        /// <summary>
        /// Returns true only when itf is exactly one of the Type objects returned by
        /// tp.GetInterfaces(), which includes interfaces inherited from base types.
        /// </summary>
        protected virtual bool IsImpInterface(Type tp, Type itf)
        {
            Type[] types = tp.GetInterfaces();
            for (int i = 0; i < types.Length; i++)
            {
                if (types[i] == itf) return true;
            }
            return false;
        }

        public enum InvokeModeEnum
        {
            /// <summary>
            /// 默认选择方式，使用传入的调用方式；
            /// 本地参数IsOnlyLAN为True时使用本地数据库方式
            /// </summary>
            Default = 1,
            /// <summary>
            /// 只选择本地服务方式
            /// </summary>
            OnlyLAN = 2,
            /// <summary>
            /// 只选择远程服务方式
            /// </summary>
            OnlyRemote = 3
        }

        /// <summary>
        /// The overrides apply in order, and IsOnlyLAN is checked last, so it wins: with
        /// InvokerMode OnlyRemote and IsOnlyLAN true, the mode becomes LANDirectDB.
        /// Activator.CreateInstance needs a public parameterless constructor, and the cast throws
        /// if invokeType is not assignable to T.
        /// </summary>
        public T GetInvokeType<T>(DataInvokeMode mode)
        {
            if (InvokerMode == InvokeModeEnum.OnlyLAN)
            {
                mode = DataInvokeMode.LANDirectDB;
            }
            else if (InvokerMode == InvokeModeEnum.OnlyRemote)
            {
                mode = DataInvokeMode.RemoteWebServices;
            }

            if (IsOnlyLAN)
            {
                mode = DataInvokeMode.LANDirectDB;
            }

            List<InvokeObject> lstio = null;

            if (DctList.TryGetValue(typeof(T), out lstio))
            {
                for (int i = 0; i < lstio.Count; i++)
                {
                    if (lstio[i].Mode == mode)
                    {
                        T rettp = (T)Activator.CreateInstance(lstio[i].invokeType);
                        return rettp;
                    }
                }
            }
            return default(T);
        }
        /// <summary>
        /// Starts from DefaultMode, but the same overrides still apply.
        /// </summary>
        public T GetInvokeType<T>()
        {
            return GetInvokeType<T>(this.DefaultMode);
        }
        public DataInvokeMode DefaultMode
        {
            get { return _defaultMode; }
            set { _defaultMode = value; }
        }
        public bool IsOnlyLAN
        {
            get { return _isOnlyLan; }
            set { _isOnlyLan = value; }
        }
        public InvokeModeEnum InvokerMode
        {
            get { return this._ivkmode; }
            set { this._ivkmode = value; }
        }

        private DataInvokeMode _defaultMode = DataInvokeMode.LANDirectDB;
        private bool _isOnlyLan = false;
        private InvokeModeEnum _ivkmode = InvokeModeEnum.Default;
    }
    /// <summary>
    /// ModeD and Read have the same value as LANDirectDB, so at the mode comparison all three match
    /// one another: an entry registered as Read is returned for a LANDirectDB request.
    /// </summary>
    public enum DataInvokeMode
    {
        /// <summary>
        /// 本地数据库方式
        /// </summary>
        LANDirectDB = 1,
        /// <summary>
        /// 远程WebServices方式
        /// </summary>
        RemoteWebServices = 2,
        /// <summary>
        /// DataSet对象方式: 逻辑实体直接访问数据库, 同本地数据库方式
        /// </summary>
        ModeD = LANDirectDB,
        /// <summary>
        /// 读取方式, 同本地数据库方式
        /// </summary>
        Read = LANDirectDB
    }
}
