/// <summary>
/// One transfer target: id, cost, whether transfer is allowed, and a reason code for when it is
/// not.
/// </summary>
public class C_PlaneTransferInfo {
    public int ID;
    public int consume;
    public bool canTransfer;
    public int cannotTransferReason;

}
