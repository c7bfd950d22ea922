namespace Common.Settings
{
    using Common.Media;
    using Common.Text;
    using System.Security;

    /// <summary>
    /// 저장된 키를 정의합니다.
    /// </summary>
    public class AppSettings : AppBase<AppSettings>
    {
        #region Properties

        /// <summary>
        /// 설정.
        /// 접속 주소.
        /// </summary>
        private SecureString _connection = null;

        /// <summary>
        /// 설정.
        /// 접속 주소.
        /// </summary>
        public string Connection
        {
            // Decodes to a plain string on every read, so each caller gets a fresh managed copy
            // outside protected memory; a null backing field yields null rather than throwing.
            get => _connection?.FromSecureStringToUnsafeString();
            // Null is kept as null instead of converted, so clearing the setting leaves no
            // protected buffer behind and the getter returns null again.
            set => _connection = value == null ? null : value.ToSecureString();
        }

        /// <summary>
        /// 작업 경로.
        /// </summary>
        public string Job
        {
            get; set;
        }

        /// <summary>
        /// 저장소 경로.
        /// </summary>
        public string Redis
        {
            get; set;
        }

        /// <summary>
        /// RabbitMQ 주소.
        /// </summary>
        public string RabbitMQ
        {
            get; set;
        }

        /// <summary>
        /// MinIO 주소.
        /// </summary>
        public string MinIO
        {
            get; set;
        }

        /// <summary>
        /// 테스트여부.
        /// </summary>
        public bool IsRunTask
        {
            // Defaults to false when never assigned.
            get; set;
        }

        /// <summary>
        /// 정보 수집.
        /// </summary>
        public string Jalnorio
        {
            get; set;
        }

        #endregion
    }
}
