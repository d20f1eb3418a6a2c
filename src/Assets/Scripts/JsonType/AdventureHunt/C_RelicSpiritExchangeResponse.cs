/// <summary>
/// Reply to a relic spirit exchange: result, exchange type, updated count, current consume and a
/// result string.
/// </summary>
public class C_RelicSpiritExchangeResponse  {

	public int result;
	//遺物之魂潔爐交換型態：Belief belief，Diamond diamond
	public int exchangeType;
    public int curExchangeTimes;
	public double curConsume;
	//"20H"
	public string exchangeResultString;
}
