// Stands in for the native SSL library's structure types that part 002's Module names; they are
// opaque: only pointers to them pass between managed and native code.
public struct ssl_ctx_st { }
public struct ssl_st { }
public struct evp_pkey_st { }
public struct rsa_st { }
public struct stack_st { }
public struct bio_st { }
public struct _iobuf { }
public struct r_res_item_st { }
public struct r_lib_ctx_st { }
public struct _s__ThrowInfo { }
