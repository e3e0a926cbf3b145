/*
 * Holds one playlist entry as a serializable record. Its string properties turn null into an empty
 * string, so readers of Title, Author, Duration and Path need no null checks. Clone gives a copy
 * the playlist can change apart from the original.
 */
using System;

namespace Kernel.Entity
{
    /// <summary>
    /// 播放列表项,以 BinaryFormatter 保存在 MainList.dat、GroupList.dat 与 .HHL 文件中
    /// </summary>
    [Serializable]
    public class musicInfo : ICloneable
    {
        /// <summary>
        /// BinaryFormatter stores these private fields by name, so renaming or removing one breaks
        /// reading lists saved earlier.
        /// </summary>
        private int _id;
        private string _title = string.Empty;
        private string _author = string.Empty;
        private string _duration = string.Empty;
        private string _path = string.Empty;
        private bool _local;
        private int _state;

        /// <summary>舞曲库编号,本地舞曲为 0</summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>标题</summary>
        public string Title
        {
            get { return _title; }
            set { _title = value ?? string.Empty; }
        }

        /// <summary>作者</summary>
        public string Author
        {
            get { return _author; }
            set { _author = value ?? string.Empty; }
        }

        /// <summary>时长 mm:ss</summary>
        public string Duration
        {
            get { return _duration; }
            set { _duration = value ?? string.Empty; }
        }

        /// <summary>本地为完整路径,舞曲库为相对数据地址的路径</summary>
        public string Path
        {
            get { return _path; }
            set { _path = value ?? string.Empty; }
        }

        /// <summary>是否本地舞曲</summary>
        public bool Local
        {
            get { return _local; }
            set { _local = value; }
        }

        /// <summary>状态:0 无,1 播放,2 选中,3 错误,12 播放且选中,23 错误且选中</summary>
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 浅复制
        /// </summary>
        public object Clone()
        {
            // A memberwise copy is enough here: every field is an int, a bool or an immutable
            // string, so changing the copy never alters the source.
            return this.MemberwiseClone();
        }
    }
}
