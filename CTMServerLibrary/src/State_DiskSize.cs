namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 端末状態[ディスク容量情報]
    /// </summary>
    public class State_DiskSize {

        /// <summary>
        /// ディスク全体容量
        /// </summary>
        public int? Disk_TotalSize { get; set; }

        /// <summary>
        /// 使用可能ディスク容量
        /// </summary>
        public int? Disk_AvailSize { get; set; }

        /// <summary>
        /// メモリ全体容量
        /// </summary>
        public int? Memory_TotalSize { get; set; }

        /// <summary>
        /// 使用可能メモリ容量
        /// </summary>
        public int? Memory_AvailSize { get; set; }

        /// <summary>
        /// SDカード全体容量
        /// </summary>
        public int? SDCard_TotalSize { get; set; }

        /// <summary>
        /// 使用可能SDカード容量
        /// </summary>
        public int? SDCard_AvailSize { get; set; }

        /// <summary>
        /// USBメモリ全体容量
        /// </summary>
        public int? USBMemory_TotalSize { get; set; }

        /// <summary>
        /// 使用可能USBメモリ容量
        /// </summary>
        public int? USBMemory_AvailSize { get; set; }

    }

}
