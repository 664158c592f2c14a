namespace App.RalriTec
{
    /// <summary>
    /// 怨듯넻肄붾뱶
    /// </summary>
    public class CommonCode
    {
        /// <summary>
        /// 肄붾뱶洹몃９肄붾뱶
        /// </summary>
        public string GRP_CD { get; set; }
        /// <summary>
        /// 肄붾뱶
        /// </summary>
        public string CD { get; set; }
        /// <summary>
        /// 肄붾뱶紐
        /// </summary>
        public string CD_NM { get; set; }
        /// <summary>
        /// 肄붾뱶???肄붾뱶
        /// </summary>
        public string CD_TYPE_CD { get; set; }
        /// <summary>
        /// ?뺣젹?쒖꽌
        /// </summary>
        public string SEQ { get; set; }
    }
}
