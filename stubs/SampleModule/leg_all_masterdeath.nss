// Placeholder script leg_all_masterdeath of the sample module.
