// Placeholder script leg_quest_openquestplaceable of the sample module.
