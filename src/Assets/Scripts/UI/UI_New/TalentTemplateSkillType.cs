/// <summary>
/// Two values, numbered 0 and 1 in declaration order.
/// </summary>
public enum TalentTemplateSkillType
{
	InvestmentTalent,
	InvestmentTalentSpecial,
}
