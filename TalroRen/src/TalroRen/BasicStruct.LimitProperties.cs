/*
 * Holds a time window as a value type: a start time, an end time and the kind of limit, all set
 * together through one constructor.
 */
using System;

namespace TalroRen
{
    /// <summary>
    /// Marks the struct for .NET serializers that require this attribute.
    /// </summary>
    [Serializable()]
    public struct LimitProperties
    {
        /// <summary>
        /// 開始時間
        /// </summary>
        public DateTime dtStart;

        /// <summary>
        /// 結束時間
        /// </summary>
        public DateTime dtEnd;

        /// <summary>
        /// 設定時間區段的類型
        /// </summary>
        public E_TIMESPAN_LIMIT_TYPE eLimitType;


        /// <summary>
        /// 建構子初始化結構
        /// </summary>
        /// <param name="eLimitType">時間區間結構</param>
        public LimitProperties(E_TIMESPAN_LIMIT_TYPE eLimitType, DateTime dtStart, DateTime dtEnd)
        {
            try
            {
                // A struct constructor must assign every field; the values are stored as given,
                // with no check that dtStart comes before dtEnd.
                this.eLimitType = eLimitType;
                this.dtStart = dtStart;
                this.dtEnd = dtEnd;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
