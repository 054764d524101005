using System.Data;

namespace pos.ServerDataAccess.TypeDefine
{
    /// <summary>
    /// COLUMN属性数据
    /// </summary>
    public struct DBTypeContents
    {
        /// <summary> COLUMN类型 </summary>
        public SqlDbType type;
        /// <summary> COLUMN长度 </summary>
        public int length;
        /// <summary> COLUMN是否可为空 </summary>
        public bool canNull;
    }
}
