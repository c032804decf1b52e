// Placeholder script leg_all_masterheartbeat of the sample module.
