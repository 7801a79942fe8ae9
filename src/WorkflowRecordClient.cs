/*
 * Wraps the workflow transfer record service behind BaseClient. Every public method builds lambdas
 * instead of doing work itself: GetAsync receives a service call and an HTTP builder, and SetAsync
 * additionally receives a CAP publish. Sync is the one write with no HTTP alternative. Write
 * topics all begin with RenneVik.Warehouse.WorkflowRecord: and end with the operation name.
 */
using System.ComponentModel;
using System.Net.Http;
using RenneVik.CAP;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Response;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;
using Furion.DependencyInjection;

namespace RenneVik.Warehouse.Client {
    /// <summary>
    /// 操作流转记录访问客户端类
    /// </summary>
    [Description("操作流转记录访问客户端类"), DisplayName("操作流转记录访问客户端类")]
    public class WorkflowRecordClient : BaseClient<IWorkflowRecordService>, IWorkflowRecordClient {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="provider"></param>
        public WorkflowRecordClient(System.IServiceProvider provider) : base(provider, "wh") { }

        /// <summary>
        /// 获取操作流转记录分页列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取操作流转记录分页列表")]
        public virtual Task<IPagedList<WorkflowRecordItemResponse>> PageAsync(PageWorkflowRecordRequest request, CancellationToken cancellationToken = default) {
            // The request travels in the fifth SendAsAsync argument of a POST to
            // workflowRecord/page. The route is typed as the Response envelope of the paged list
            // rather than the list itself.
            return this.GetAsync(service => service.PageAsync(request, cancellationToken), baseUri => this.SendAsAsync<Response<IPagedList<WorkflowRecordItemResponse>>>(HttpMethod.Post, "workflowRecord/page", default, default, request, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        /// 获取操作流转记录列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取操作流转记录列表")]
        public virtual Task<IEnumerable<WorkflowRecordItemResponse>> GetListAsync(ListWorkflowRecordRequest request, CancellationToken cancellationToken = default) {
            // For the list route, the path is workflowRecord/list and the envelope holds
            // IEnumerable of WorkflowRecordItemResponse. Otherwise it is identical to paging.
            return this.GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri => this.SendAsAsync<Response<IEnumerable<WorkflowRecordItemResponse>>>(HttpMethod.Post, "workflowRecord/list", default, default, request, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        /// 获取单条操作流转记录对象实例
        /// </summary>
        /// <param name="request">参数替换为自定义类型</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取单条操作流转记录对象实例")]
        public virtual Task<WorkflowRecordResponse> GetAsync(KeyWorkflowRecordRequest request, CancellationToken cancellationToken = default) {
            // This GET uses the fourth SendAsAsync slot for the key request and leaves the body
            // slot default.
            return this.GetAsync(service => service.GetAsync(request, cancellationToken), baseUri => this.SendAsAsync<Response<WorkflowRecordResponse>>(HttpMethod.Get, "workflowRecord/get", default, request, default, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        /// 设置操作流转记录 - 通过CAP事件总线实现
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("设置操作流转记录")]
        public virtual Task<bool> SetAsync(SetWorkflowRecordRequest request, CancellationToken cancellationToken = default) {
            // Set publishes the full request under the :Set topic. Its HTTP route posts to
            // workflowRecord/set and is read as the plain Response type, not as a bool.
            return this.SetAsync(service => service.SetAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.WorkflowRecord:Set", request, default(string), cancellationToken), baseUri => this.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "workflowRecord/set", default, default, request, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        ///  同步操作流转记录
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetWorkflowRecordRequest> request, CancellationToken cancellationToken = default) {
            // Only the service call and the :Sync publish are supplied, so syncing has no HTTP
            // request.
            return this.SetAsync(service => service.SyncAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.WorkflowRecord:Sync", request, default(string), cancellationToken));
        }

        /// <summary>
        /// 删除操作流转记录 - 通过CAP事件总线实现
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("删除操作流转记录")]
        public virtual Task<bool> DeleteAsync(KeyWorkflowRecordRequest request, CancellationToken cancellationToken = default) {
            // Delete sends the key request in the fourth slot of an HTTP DELETE to
            // workflowRecord/delete and also publishes it on the :Delete topic.
            return this.SetAsync(service => service.DeleteAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.WorkflowRecord:Delete", request, default(string), cancellationToken), baseUri => this.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "workflowRecord/delete", default, request, default, default, default, "application/json", default, cancellationToken));
        }
    }
}
