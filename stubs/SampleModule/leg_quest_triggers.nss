// Placeholder script leg_quest_triggers of the sample module.
