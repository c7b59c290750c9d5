namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Window message results packed into one integer: high bits give the stage, lower bits the
    /// detail and the specific result.
    /// </summary>
    public enum DxResult
    {
        // Use this mask to determine the module of the response. The values
        // (additional information/application specific meanings) are added to
        // the base value.
        SNDRES_MASK = 0x70000000,
        // DxProcessor returns SNDRES_NULL if not yet declared, null-request or
        // null pointer for the request was used.
        SNDRES_NULL = 0x00000000,
        // DxProcessor returns SNDRES_FAILED for failures sending (see
        // PRCRES_NULL if using PostMessage here).
        SNDRES_FAILED = 0x10000000,
        // DxProcessor returns SNDRES_PROCESSED for a successful sending which
        // will be processed as soon as the target window is able to process
        // the message.
        SNDRES_PROCESSED = 0x20000000,
        // DxProcessor returns SNDRES_ENQUEUED for a successful sending which
        // will be enqueued and processed as soon as the target window is able
        // to process the message.
        SNDRES_ENQUEUED = 0x40000000,

        // Use this mask to determine the module of the response. The values
        // (additional information/application specific meanings) are added to
        // the base value.
        PRCRES_MASK = 0x7F000000,
        // DxProcessor returns PRCRES_NULL if used before subscription or
        // unsubscribed.
        PRCRES_NULL = 0x20000000,
        /// <summary>
        /// PRCRES values share the 0x20000000 bit with SNDRES_PROCESSED, so test them with
        /// PRCRES_MASK rather than by single bits.
        /// </summary>
        PRCRES_SUCCEEDED = 0x21000000,
        PRCRES_FAILED = 0x22000000,
        // Use this mask to determine the indicators (messages, warnings) to be
        // displayed to the user.
        PRCSCC_MASK = 0x7FF00000,
        // DxProcessor returns PRCRES_SUCCEEDED only or combined with a result.
        PRCSCC_NULL = PRCRES_SUCCEEDED,
        /// <summary>
        /// Success qualifiers add to PRCRES_SUCCEEDED, e.g. 0x21000000 + 0x00400000 =
        /// PRCSCC_WITHRESULT.
        /// </summary>
        PRCSCC_WITHWARNING = 0x21100000,
        PRCSCC_WITHINFO = 0x21200000,
        /// <summary>
        /// With a result, the low 20 bits hold it: value &amp; PRCSCC_RESULTMASK, e.g. 0x21400005
        /// gives 5.
        /// </summary>
        PRCSCC_WITHRESULT = 0x21400000,
        // Use this mask to determine the result.
        PRCSCC_RESULTMASK = 0x000FFFFF,
        // Use this mask to determine the error indicators (messages, warnings)
        // to be displayed to the user.
        PRCERR_MASK = 0x7FF00000,
        PRCERR_NULL = PRCRES_FAILED,
        /// <summary>
        /// Error kinds add to PRCERR_NULL in the 0x00F00000 digit; read them with PRCERR_MASK.
        /// </summary>
        PRCERR_INVCDS = 0x22100000,
        PRCERR_NOTSUPPORTED = 0x22200000,
        PRCERR_INVDATA = 0x22300000,
        PRCERR_EXECFAILED = 0x22400000,
        PRCERR_NORESULT = 0x22500000,
        PRCERR_NOREQUEST = 0x22600000,
        PRCERR_NOHANDLER = 0x22700000,

        // Use this mask to determine if an invalid mask should be reported.
        PRCERR_INVMASK = 0x7FFF0000,
        // Use the following combinations to determine the invalidity of the
        // posted data.
        PRCERR_INVDATANULL = 0x22300000,
        /// <summary>
        /// Invalid-data details refine PRCERR_INVDATA in the next digit; PRCERR_INVMASK keeps
        /// 0x7FFF0000, e.g. 0x22320000 means an invalid request id.
        /// </summary>
        PRCERR_INVROOT = 0x22310000,
        PRCERR_INVREQID = 0x22320000,
        PRCERR_INVREQTYPE = 0x22330000,
        PRCERR_INVVERSION = 0x22340000,
        PRCERR_INVTIMESTAMP = 0x22350000,
        PRCERR_INVSPECDATA = 0x22380000,

        // Use this mask to determine if an exception was raised and should be
        // handled.
        PRCERR_EXCMASK = 0x7FFF0000,
        // Use the following combinations to determine the cause of the
        // exception.
        PRCERR_EXECFAILEDNULL = 0x22400000,
        // DxProcessor raises an exception if the Request object ist null.
        PRCERR_EXCNOREQUEST = 0x22410000,
        // DxProcessor raises an exception if the Response object ist null.
        PRCERR_EXCNORESPONSE = 0x22420000,
        // UserApplication raises an exception. It should never occur, because
        // only the UserApplication's methods are called hard coded.
        PRCERR_EXCNOTDEFINED = 0x22430000,
        // UserApplication raises an exception if the registrationId does not
        // exist.
        PRCERR_EXCIDNOTEXISTS = 0x22440000,
        // UserApplication raises an exception if the registrationId is already
        // used.
        PRCERR_EXCIDEXISTS = 0x22450000,
        // UserApplication raises an exception with an application specific
        // message.
        PRCERR_EXCSPECIFIC = 0x22460000
    }
}
