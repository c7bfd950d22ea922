/*
 * Queued job row for an order: job_type names the job and job_data holds its text payload, while
 * retry_count, status and message record attempts and outcome, and create_time and update_time
 * stamp the row.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.Express
{
	public class ffa_express_queue
	{
		public int id { get; set; }		//int 		
        public string job_type { get; set; }		//varchar(20) 		
        public int express_id { get; set; }		//int 		
        public bool is_intra_process { get; set; }		//int 		
        public int retry_count { get; set; }		//int 		
        public string job_data { get; set; }		//varchar(4000) 		
        public int status { get; set; }		//int 		
        public string message { get; set; }		//varchar(4000) 		
        public DateTime create_time { get; set; }		//datetime 		
        public DateTime update_time { get; set; }		//datetime 		
        public ffa_express_queue() { }
	}
}
