using Android.Runtime;
using DE.Sollevik.Mticket.Model.Customer;
using System;
using Java.Interop;

namespace DE.Sollevik.Mticket.Request.Customer
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='de.sollevik.mticket.request.customer']/interface[@name='CustomerDataRequestCallback']"
    [Register("de/sollevik/mticket/request/customer/CustomerDataRequestCallback", "", "DE.Sollevik.Mticket.Request.Customer.ICustomerDataRequestCallbackInvoker")]
    public interface ICustomerDataRequestCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket.request.customer']/interface[@name='CustomerDataRequestCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='de.sollevik.mticket.request.HttpResponseStatus']]"
        [Register("onError", "(Lde/sollevik/mticket/request/HttpResponseStatus;)V", "GetOnError_Lde_sollevik_mticket_request_HttpResponseStatus_Handler:DE.Sollevik.Mticket.Request.Customer.ICustomerDataRequestCallbackInvoker, ObneRio.Droid")]
        void OnError(HttpResponseStatus p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='de.sollevik.mticket.request.customer']/interface[@name='CustomerDataRequestCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='de.sollevik.mticket.model.customer.CustomerData']]"
        [Register("onSuccess", "(Lde/sollevik/mticket/model/customer/CustomerData;)V", "GetOnSuccess_Lde_sollevik_mticket_model_customer_CustomerData_Handler:DE.Sollevik.Mticket.Request.Customer.ICustomerDataRequestCallbackInvoker, ObneRio.Droid")]
        void OnSuccess(CustomerData p0);
        
    }
}
